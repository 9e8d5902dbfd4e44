// AtributoHierarquiaDomainService: the domain service of the attribute hierarchy screen (AtributoHierarquia), which its
// controller calls and no part held. Written in the shape of the module's sibling services (TipoPgtoDomainService: one view
// and the store-load batches over the BeltaroOperacional context), with the members its callers use; its queries stand in
// AtributoHierarquiaDomainService.Queries.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Infrastructure;
using Beltaro.Tools;
using Beltaro.Data;
using Obj = Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewAtributoHierarquiaDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class AtributoHierarquiaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Connection string handed to the data context when DbContext first builds one; only the
        /// three-argument constructor lets a caller supply it.
        /// </summary>
        private string connectionString;
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the data context's constructor with the connection string, and read only when
        /// DbContext builds the context, so changing it after that first access does not reach an
        /// existing context.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        private Obj.BeltaroOperacional _dbContext;
        protected Obj.BeltaroOperacional DbContext
        {
            get
            {
                // Builds the context only on first access, so one instance serves every query of
                // this service until Dispose clears it. An injected context skips this branch and
                // keeps its own command timeout, because the 180-second timeout is set only here.
                if (_dbContext == null)
                {
                    _dbContext = new Obj.BeltaroOperacional(connectionString, Headers);
                    (_dbContext as IObjectContextAdapter).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName()
        {
            return typeof(Obj.BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            get { return DbContext.Database; }
        }

        public AtributoHierarquiaDomainService()
            : this("", (Obj.BeltaroOperacional)null, (Dictionary<string, string>)null)
        {
        }

        public AtributoHierarquiaDomainService(Dictionary<string, string> headers)
            : this("", (Obj.BeltaroOperacional)null, headers)
        {
        }

        /// <summary>
        /// A non-null dataContext is stored as-is, so DbContext uses it without building a new one;
        /// the service then owns it and disposes it in Dispose.
        /// </summary>
        public AtributoHierarquiaDomainService(string connectionString, Obj.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        /// <summary>
        /// Marked [Ignore] so WCF RIA Services does not publish it as a domain operation; it
        /// returns the same lazily built context as DbContext.
        /// </summary>
        [Ignore]
        public Obj.BeltaroOperacional GetEDM()
        {
            return DbContext;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the context only on explicit disposal, whether it was injected or built
            // here, and nulls the field so a later DbContext access builds a fresh context instead
            // of reusing a disposed one.
            if (disposing && _dbContext != null)
            {
                _dbContext.Dispose();
                _dbContext = null;
            }
            base.Dispose(disposing);
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Checks the screen's two view class names in turn and adds metadata only for the one
        /// whose namespace-qualified name matches entityName. For
        /// "Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia.TcsAtributo" the single entry gets
        /// QueryMethodName "GetPagedTcsAtributo", CountingMethodName "GetTcsAtributoCounting" and
        /// ClearMethodName "ClearTcsAtributo"; an unmatched name yields an empty list.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var metaDataCollection = new List<BeltaroEntityReferenceInfo>();
            foreach (var className in new[] { "TcsAtributo", "LjvLoteBancoLoja" })
            {
                var fullName = "Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia." + className;
                if (!StringExtension.InList(entityName, new string[] { fullName }))
                    continue;
                // The edm entity name and the property list are both read from the functional
                // point attributes of the type resolved from the full name; forceAll is passed
                // through to the property read.
                metaDataCollection.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = className,
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.AtributoHierarquia",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = className,
                    ClearMethodName = "Clear" + className,
                    QueryMethodName = "GetPaged" + className,
                    CountingMethodName = "Get" + className + "Counting",
                    EdmEntityName = ObjectExtension.GetFunctionalPointOfType(Type.GetType(fullName), "EdmEntityName"),
                    Properties = ObjectExtension.GetFunctionalPoints(Type.GetType(fullName), false, forceAll)
                });
            }
            return metaDataCollection;
        }

        /// <summary>
        /// Returns a two-element array holding a script name and the content of an embedded
        /// resource of this assembly, using the ERP data-domains resource when erp is true and the
        /// mobile one otherwise.
        /// </summary>
        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
                return new[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            return new[] { "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new[] { "OperacionalLojaCarga_AtributoHierarquiaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.AtributoHierarquiaClientErpService.res", Assembly.GetExecutingAssembly()) };
            return new[] { "OperacionalLojaCarga_atributoHierarquiaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.atributoHierarquiaService.res", Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// No client factory for any entity or mode; the result is always an empty array.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            return new string[] { };
        }

        /// <summary>
        /// Each Clear method returns a list holding one new, default-valued view object; the names
        /// match the ClearMethodName values that GetMetaDataObject builds.
        /// </summary>
        [Ignore]
        public IEnumerable<TcsAtributo> ClearTcsAtributo()
        {
            return new List<TcsAtributo> { new TcsAtributo() };
        }

        [Ignore]
        public IEnumerable<LjvLoteBancoLoja> ClearLjvLoteBancoLoja()
        {
            return new List<LjvLoteBancoLoja> { new LjvLoteBancoLoja() };
        }

        /// <summary>The filters the data context disables on these views' tables, named by their data keys ("View|TABLE.COLUMN").</summary>
        private List<string> GetExcludedFilters()
        {
            // Prefixes each filtering-disabled column that the context reports for a table with
            // its view's class name and a bar, so a column listed for TCS_ATRIBUTO becomes an
            // entry starting "TcsAtributo|".
            var excluded = new List<string>();
            foreach (var column in GetEDM().GetFilteringDisabledList("TCS_ATRIBUTO"))
                excluded.Add("TcsAtributo|" + column);
            foreach (var column in GetEDM().GetFilteringDisabledList("LJV_LOTE_BANCO_LOJA"))
                excluded.Add("LjvLoteBancoLoja|" + column);
            return excluded;
        }

        [Ignore]
        public IQueryable<TcsAtributo> GetTcsAtributoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cached entry must hold at least two strings, or indexing throws. The first
            // string is passed as the serialized search and the second as the query's second
            // argument.
            string[] parameters = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetTcsAtributoByEntitySearchNoAssociations(parameters[0], parameters[1]);
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] parameters = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(parameters[0], parameters[1]);
        }

    }
}
