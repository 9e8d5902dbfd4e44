// EtlDomainService: the domain service of the store-load Etl screen (the ETL types and the store-load batches), which its
// controller calls and no part held. Written in the shape of the module's sibling services (TipoPgtoDomainService:
// one view and the store-load batches over the BeltaroOperacional context), with the members its controller uses.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Obj = Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Loja.Carga.BV.Etl
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewEtlDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class EtlDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Read only when DbContext builds a new context. With the parameterless constructor it is
        /// an empty string.
        /// </summary>
        private string connectionString;
        public bool IsSecure { get; set; }
        /// <summary>
        /// Passed to the context constructor on first access. It must be set before DbContext is
        /// first read, because the context is built once and later changes are not picked up.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Either injected through the constructor or created lazily. It is released in Dispose and
        /// reset to null there.
        /// </summary>
        private Obj.BeltaroOperacional _dbContext;
        protected Obj.BeltaroOperacional DbContext
        {
            get
            {
                // The context is created on first access and reused afterwards. The 180-second
                // command timeout applies only to contexts created here; an injected context keeps
                // its own timeout.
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
            // Returns the full display name (name, version, culture, public key token) of the
            // assembly that defines the BeltaroOperacional context type.
            return typeof(Obj.BeltaroOperacional).Assembly.FullName;
        }

        public System.Data.Entity.Database Database
        {
            // Reading this creates the context if it does not exist yet.
            get { return DbContext.Database; }
        }

        /// <summary>
        /// Chains with an empty connection string, a null context and null headers. The first
        /// DbContext access then builds a context from "" and null headers.
        /// </summary>
        public EtlDomainService()
            : this("", (Obj.BeltaroOperacional)null, (Dictionary<string, string>)null)
        {
        }

        /// <summary>
        /// A non-null dataContext is used as is, and Dispose later disposes it.
        /// </summary>
        public EtlDomainService(string connectionString, Obj.BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            Headers = headers;
            _dbContext = dataContext;
        }

        [Ignore]
        public Obj.BeltaroOperacional GetEDM()
        {
            // Returns the same instance as DbContext. Filter calls this to reach the context's
            // filtering metadata.
            return DbContext;
        }

        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose releases the context. Nulling the field means a later
            // DbContext read would build a fresh one rather than reuse the disposed one.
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

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var metaDataCollection = new List<BeltaroEntityReferenceInfo>();
            // Only these two view names are answered; any other entityName yields an empty list.
            // For "Beltaro.Operacional.Loja.Carga.BV.Etl.LjLxEtlTipo", one entry is returned, with
            // QueryMethodName "GetPagedLjLxEtlTipo" and CountingMethodName
            // "GetLjLxEtlTipoCounting".
            foreach (var className in new[] { "LjLxEtlTipo", "LjvLoteBancoLoja" })
            {
                var fullName = "Beltaro.Operacional.Loja.Carga.BV.Etl." + className;
                if (!StringExtension.InList(entityName, new string[] { fullName }))
                    continue;
                metaDataCollection.Add(new BeltaroEntityReferenceInfo()
                {
                    ClassName = className,
                    NameSpace = "Beltaro.Operacional.Loja.Carga.BV.Etl",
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

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: the client name first, then the embedded resource text.
            // The flag selects the ERP resource over the mobile one.
            if (erp)
                return new[] { "OperacionalLojaCarga_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            return new[] { "OperacionalLojaCarga_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
                return new[] { "OperacionalLojaCarga_EtlClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.EtlClientErpService.res", Assembly.GetExecutingAssembly()) };
            return new[] { "OperacionalLojaCarga_etlService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Carga.BV.ClientResources.etlService.res", Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // No client factory is supplied for any entity or mode.
            return new string[] { };
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            return new string[] { };
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipo()
        {
            // Every query entry point for this view ends in the NoAssociations method. A null
            // search makes Filter return "true", so all LJ_LX_ETL_TIPO rows are returned.
            return GetLjLxEtlTipoByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoNoAssociations()
        {
            return GetLjLxEtlTipoByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjLxEtlTipoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Filled by Filter as it writes placeholders, then handed to Where so each placeholder
            // has its value.
            var parameters = new List<ObjectParameter>();
            var filter = Filter(serializedEntitySearch, jEntitySearch, typeof(LjLxEtlTipo), parameters);
            // Only the ID_ETL_TIPO column is projected into the view.
            return DbContext.LJ_LX_ETL_TIPO.Where(filter, parameters.ToArray()).Select(entity0 => new LjLxEtlTipo()
            {
                IdEtlTipo = entity0.ID_ETL_TIPO
            });
        }

        [Ignore]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cached search is read as an array whose entry 0 is the serialized search and
            // entry 1 the client search. Fewer than two entries would throw
            // IndexOutOfRangeException.
            string[] parameters = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjLxEtlTipoByEntitySearchNoAssociations(parameters[0], parameters[1]);
        }

        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaNoAssociations()
        {
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(null, "");
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var parameters = new List<ObjectParameter>();
            var filter = Filter(serializedEntitySearch, jEntitySearch, typeof(LjvLoteBancoLoja), parameters);
            // The projection copies the eleven listed columns of LJV_LOTE_BANCO_LOJA one to one
            // into the view's properties.
            return DbContext.LJV_LOTE_BANCO_LOJA.Where(filter, parameters.ToArray()).Select(entity0 => new LjvLoteBancoLoja()
            {
                DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                NumeroLote = entity0.NUMERO_LOTE,
                Tabela = entity0.TABELA
            });
        }

        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string[] parameters = Beltaro.Business.Tools.UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(parameters[0], parameters[1]);
        }

        /// <summary>
        /// The Entity SQL condition of a serialized search and a client search (joined with And; "true" without either),
        /// with the filters the data context disables on the view's table left out.
        /// </summary>
        private string Filter(string serializedEntitySearch, string jEntitySearch, Type viewType, List<ObjectParameter> parameters)
        {
            // A null or empty serialized search becomes an empty list, so only the client search,
            // if any, can filter.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            // Each column the context lists as filter-disabled for the view's EDM entity becomes
            // "ViewName|COLUMN". For example, TABELA on LjvLoteBancoLoja gives
            // "LjvLoteBancoLoja|TABELA".
            var excluded = GetEDM().GetFilteringDisabledList(ObjectExtension.GetFunctionalPointOfType(viewType, "EdmEntityName")).Select(column => viewType.Name + "|" + column).ToList();
            EntitySearch.AdjustExcludedFilters(entitySearch, excluded);
            // The filter string is passed by ref and built up here, while its parameters are
            // appended to the shared list.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, viewType, true), ref filter, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jFilter.IsNullOrEmpty())
                    filter += (filter.IsNullOrEmpty() ? "" : " And ") + jFilter;
            }
            // With neither search, "true" is returned so that Where keeps every row instead of
            // receiving an empty condition.
            return filter.IsNullOrEmpty() ? "true" : filter;
        }
    }
}
