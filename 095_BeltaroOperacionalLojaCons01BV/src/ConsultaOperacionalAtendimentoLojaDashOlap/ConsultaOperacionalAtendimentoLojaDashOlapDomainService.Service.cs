/*
 * Serves the OLAP variant of the attendance dashboard as a WCF RIA domain service. It owns a
 * lazily created BeltaroOperacional context, resolves a process-wide security helper for tenant
 * ids, and publishes metadata for a filter entity and four child views. Every [Query] method
 * funnels into a ByEntitySearchNoAssociations method, and only the filter query also fills its
 * children through FillDetails. Client scripts and domain definitions are returned as embedded
 * resources chosen by an erp flag. The store lookup builds LINQ conditions on LJV_LOJA from a
 * serialized search and returns materialized adapters.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap
{
    /// <summary>
    /// The service's own members: construction, the caller's tenant (read by the MDX queries), the metadata the
    /// screens ask for, the plain queries of each view (the search ones are in the other pieces) and the store lookup.
    /// The cube rows come from the tabular catalog connBeltaroTabular; the store lookup reads LJV_LOJA of BeltaroOperacional.
    /// </summary>
    public partial class ConsultaOperacionalAtendimentoLojaDashOlapDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Set once Initialize has run, so later Initialize calls on the same instance neither
        /// repeat base initialization nor rebuild the authorization context.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Stored by the constructor and read only when DbContext creates its own context; it is
        /// ignored when a context was handed in.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Either supplied by the constructor or created on first DbContext access. In both cases
        /// Dispose releases it.
        /// </summary>
        private BeltaroOperacional _dbContext;
        /// <summary>
        /// Static, so one resolved helper is shared by every service instance in the process.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>Controle de segurança: operações feitas através deste objeto não passam pela interface de segurança.</summary>
        public bool IsSecure { get; set; }
        /// <summary>Cabecalho HTTP</summary>
        public Dictionary<string, string> Headers { get; set; }

        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                // Resolved once per process; a failure leaves it null and is retried on the next access.
                if (_securityHelper == null)
                {
                    try { _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// All database access here goes through this property. The context is created only when
        /// first needed, with the stored connection string and headers, and is then reused for the
        /// service's lifetime.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    // CommandTimeout is in seconds, so each command may run up to three minutes.
                    // It is set only on contexts created here, not on one passed to a constructor.
                    _dbContext = new BeltaroOperacional(connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName() { return typeof(BeltaroOperacional).Assembly.FullName; }

        public System.Data.Entity.Database Database { get { return DbContext.Database; } }

        public ConsultaOperacionalAtendimentoLojaDashOlapDomainService() : this("", null, null) { }

        public ConsultaOperacionalAtendimentoLojaDashOlapDomainService(string connectionString) : this(connectionString, null, null) { }

        public ConsultaOperacionalAtendimentoLojaDashOlapDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public ConsultaOperacionalAtendimentoLojaDashOlapDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// All shorter constructors chain here. Nothing connects yet, because the context is
        /// created lazily.
        /// </summary>
        public ConsultaOperacionalAtendimentoLojaDashOlapDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Counts by running Count on the query as given, so paged RIA requests can report a total
        /// row count.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) { return query.Count(); }

        public override void Initialize(DomainServiceContext context)
        {
            // The guard makes repeat calls no-ops. The authorization context is built right after
            // base initialization, and the flag is raised last.
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                _isInitialized = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the context even when it came through a constructor, then clears the field
            // so any later DbContext access would build a new one.
            if (disposing && _dbContext != null) { _dbContext.Dispose(); _dbContext = null; }
            base.Dispose(disposing);
        }

        /// <summary>The caller's company on that connection, 0 when unknown.</summary>
        private int CurrentIdBeltaro(string connection)
        {
            // Returns 0 instead of failing when no security helper could be resolved, and also
            // maps a null id from the helper to 0.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        /// <summary>The caller's economic group, 0 when unknown.</summary>
        private int CurrentIdGpEcon()
        {
            // Uses the same fallback to 0 as CurrentIdBeltaro, but the group id is looked up from
            // the headers alone.
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        #region Metadata
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// The filter is the root of the composition: asking for it also describes the four cube views under it.
        /// </summary>
        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            const string ns = "Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap";
            var result = new List<BeltaroEntityReferenceInfo>();
            // The root name is built from the ns constant, so this only matches if ns equals the
            // real namespace of LjvAtendimentoFiltros.
            var root = ns + ".LjvAtendimentoFiltros";
            if (entityName == root) result.Add(Info(typeof(LjvAtendimentoFiltros), "Filtros", null, forceAll));
            // Example: asking for the root name returns five entries, first the filter with no
            // parent and then Atendimento, Item, Tipo de Pagamento and Desconto in that order.
            // Asking for typeof(LjvItem).FullName returns only the Item entry, and any other name
            // returns an empty list.
            foreach (var view in new[] { new { Type = typeof(LjvAtendimento), Name = "Atendimento" }, new { Type = typeof(LjvItem), Name = "Item" }, new { Type = typeof(LjvPagamentoAtendimento), Name = "Tipo de Pagamento" }, new { Type = typeof(LjvDesconto), Name = "Desconto" } })
                if (entityName == root || entityName == view.Type.FullName)
                    result.Add(Info(view.Type, view.Name, removeParentComposition ? null : "LjvAtendimentoFiltros", forceAll));
            return result;
        }

        private static BeltaroEntityReferenceInfo Info(Type type, string displayName, string parent, bool forceAll)
        {
            // Method names are derived from the type name; LjvDesconto, for example, gives
            // ClearLjvDesconto, GetPagedLjvDesconto and GetLjvDescontoCounting, so renaming a view
            // type changes the names clients call. Quick search is off for every entry.
            return new BeltaroEntityReferenceInfo() { ClassName = type.Name, NameSpace = type.Namespace, HasQuickSearch = false, ParentClassName = parent, DisplayName = displayName, ClearMethodName = "Clear" + type.Name, QueryMethodName = "GetPaged" + type.Name, CountingMethodName = "Get" + type.Name + "Counting", EdmEntityName = type.GetFunctionalPointOfType("EdmEntityName"), Properties = type.GetFunctionalPoints(false, forceAll) };
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array, a client-side name and the text of an embedded resource
            // read from this assembly, picked by the erp flag.
            return erp ? new string[] { "OperacionalLojaCons01_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) }
                       : new string[] { "OperacionalLojaCons01_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            return erp ? new string[] { "OperacionalLojaCons01_ConsultaOperacionalAtendimentoLojaDashOlapClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.ConsultaOperacionalAtendimentoLojaDashOlapClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) }
                       : new string[] { "OperacionalLojaCons01_consultaOperacionalAtendimentoLojaDashOlapService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.consultaOperacionalAtendimentoLojaDashOlapService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// No entity here has client factories or custom events, so both factory methods return
        /// empty arrays.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp) { return new string[] { }; }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) { return new string[] { }; }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Reading DbContext here creates the context if it does not exist yet.
            return EntityFilterHelper.GetBmEntityProperties(this.DbContext, entityName, parentDataPath);
        }
        #endregion

        #region Queries without search
        /// <summary>
        /// Only the [Query] methods are published as RIA queries, and the [Ignore] variants stay
        /// callable from server code. This query is the only one that goes through ByEntitySearch,
        /// so it is the only one that fills children.
        /// </summary>
        [LjvAtendimentoFiltrosQueryCustomAuthorizationAuto]
        [Query]
        public IEnumerable<LjvAtendimentoFiltros> GetLjvAtendimentoFiltros() { return GetLjvAtendimentoFiltrosByEntitySearch(null, ""); }

        [LjvAtendimentoFiltrosQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvAtendimentoFiltros> GetLjvAtendimentoFiltrosNoAssociations() { return GetLjvAtendimentoFiltrosByEntitySearchNoAssociations(null, ""); }

        /// <summary>The filter echoing the criteria, with the four cube views fetched by the same criteria.</summary>
        [LjvAtendimentoFiltrosQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvAtendimentoFiltros> GetLjvAtendimentoFiltrosByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // ToList fixes the instances before FillDetails runs, so the returned objects are the
            // ones that received their details. Each filter loads its own details with the same
            // criteria, and an empty result loads none.
            var result = GetLjvAtendimentoFiltrosByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).ToList();
            foreach (var filtro in result) filtro.FillDetails(this, serializedEntitySearch, jEntitySearch);
            return result;
        }

        /// <summary>
        /// For the four cube views, the plain, NoAssociations and ByEntitySearch variants all
        /// return the same rows, because each forwards to the NoAssociations search and there is no
        /// association loading to skip.
        /// </summary>
        [LjvAtendimentoQueryCustomAuthorizationAuto]
        [Query]
        public IEnumerable<LjvAtendimento> GetLjvAtendimento() { return GetLjvAtendimentoByEntitySearchNoAssociations(null, ""); }

        [LjvAtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvAtendimento> GetLjvAtendimentoNoAssociations() { return GetLjvAtendimentoByEntitySearchNoAssociations(null, ""); }

        [LjvAtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvAtendimento> GetLjvAtendimentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return GetLjvAtendimentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch); }

        [LjvItemQueryCustomAuthorizationAuto]
        [Query]
        public IEnumerable<LjvItem> GetLjvItem() { return GetLjvItemByEntitySearchNoAssociations(null, ""); }

        [LjvItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvItem> GetLjvItemNoAssociations() { return GetLjvItemByEntitySearchNoAssociations(null, ""); }

        [LjvItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvItem> GetLjvItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return GetLjvItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch); }

        [LjvPagamentoAtendimentoQueryCustomAuthorizationAuto]
        [Query]
        public IEnumerable<LjvPagamentoAtendimento> GetLjvPagamentoAtendimento() { return GetLjvPagamentoAtendimentoByEntitySearchNoAssociations(null, ""); }

        [LjvPagamentoAtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvPagamentoAtendimento> GetLjvPagamentoAtendimentoNoAssociations() { return GetLjvPagamentoAtendimentoByEntitySearchNoAssociations(null, ""); }

        [LjvPagamentoAtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvPagamentoAtendimento> GetLjvPagamentoAtendimentoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return GetLjvPagamentoAtendimentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch); }

        [LjvDescontoQueryCustomAuthorizationAuto]
        [Query]
        public IEnumerable<LjvDesconto> GetLjvDesconto() { return GetLjvDescontoByEntitySearchNoAssociations(null, ""); }

        [LjvDescontoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvDesconto> GetLjvDescontoNoAssociations() { return GetLjvDescontoByEntitySearchNoAssociations(null, ""); }

        [LjvDescontoQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<LjvDesconto> GetLjvDescontoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return GetLjvDescontoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch); }
        #endregion

        #region LookUps
        [Ignore]
        public IQueryable<LookUpEntityAdapter1Loja> GetAllLookUpEntityAdapter1Loja() { return GetLookUpEntityAdapter1LojaByEntitySearch(string.Empty, string.Empty); }

        /// <summary>
        /// The stores (LJV_LOJA) for the store lookup; the search's conditions on CodLoja/DescLoja (== or Like with %)
        /// restrict them.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpEntityAdapter1Loja> GetLookUpEntityAdapter1LojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Starts from all stores and narrows with one Where per condition, so several
            // conditions combine with AND. The query stays in SQL until the ToList below.
            IQueryable<LJV_LOJA> lojas = this.DbContext.LJV_LOJA;
            foreach (var condition in LookUpConditions(serializedEntitySearch))
            {
                var value = Convert.ToString(condition.Value);
                // Like is chosen by the operator or by a % anywhere in the value, and the % signs
                // are then stripped for Contains. Example: CodLoja '01%' matches codes containing
                // 01 anywhere, not only as a prefix, while CodLoja '0105' with operator '=' is an
                // exact match on the unstripped value. Fields other than CodLoja and DescLoja are
                // ignored.
                var like = (condition.Operator ?? "").Equals("Like", StringComparison.OrdinalIgnoreCase) || value.Contains("%");
                var text = value.Replace("%", "");
                if (condition.Field == "CodLoja") lojas = like ? lojas.Where(l => l.COD_LOJA.Contains(text)) : lojas.Where(l => l.COD_LOJA == value);
                else if (condition.Field == "DescLoja") lojas = like ? lojas.Where(l => l.DESC_LOJA.Contains(text)) : lojas.Where(l => l.DESC_LOJA == value);
            }
            // Ordering by code runs in SQL. The rows are then materialized and projected in
            // memory, so ID_BANDEIRA_REDE can become text, or null when absent, and the queryable
            // returned sits over that in-memory list.
            return lojas.OrderBy(l => l.COD_LOJA).ToList().Select(l => new LookUpEntityAdapter1Loja { CodLoja = l.COD_LOJA, DescLoja = l.DESC_LOJA, IdLoja = l.ID_LOJA, IdBandeiraRede = l.ID_BANDEIRA_REDE.HasValue ? l.ID_BANDEIRA_REDE.Value.ToString() : null }).AsQueryable();
        }

        private static IEnumerable<EntitySearchCondition> LookUpConditions(string serializedEntitySearch)
        {
            // No search text means no conditions, which leaves every store in the lookup.
            if (serializedEntitySearch.IsNullOrEmpty()) return new EntitySearchCondition[0];
            // The controllers send the search as a list (EntitySearch.ParseFromJEntitySearch); a single search is read too.
            var searches = serializedEntitySearch.TrimStart().StartsWith("[") ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch> { SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) };
            // A leading [ (after spaces) selects list parsing; otherwise a single EntitySearch is
            // read. A null parse result, null searches and conditions whose value is null or
            // converts to an empty string are all dropped.
            return (searches ?? new List<EntitySearch>()).Where(s => s != null).SelectMany(s => s.GetConditions()).Where(c => c.Value != null && Convert.ToString(c.Value).Length > 0);
        }
        #endregion
    }
}
