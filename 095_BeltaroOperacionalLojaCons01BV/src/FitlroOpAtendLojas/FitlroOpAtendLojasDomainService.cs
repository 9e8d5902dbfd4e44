/*
 * Serves the store filter of the attendance dashboards in two ways. ListaLoja reads go through
 * GetListaLojaByEntitySearchNoAssociations: it authorizes the call, turns the serialized search
 * into conditions, and hands them to GetOlapListaLoja. GetOlapListaLoja builds an MDX query over
 * the tabular connection, narrowed to the caller's IdBeltaro and IdGpEcon, and maps each row's
 * member captions into a ListaLoja. The lookup lists skip the cube: they query LJV_LOJA through
 * the lazily created Entity Framework context, then keep distinct, non-empty, sorted values. The
 * instance carries three pieces of state: that context, the IsSecure flag that AuthorizeQuery sets
 * after one successful check, and a SecurityHelper held in a static field and shared by every
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Microsoft.AnalysisServices.AdomdClient;

namespace Beltaro.Operacional.Loja.Cons01.BV.FitlroOpAtendLojas
{
    /// <summary>
    /// Read-only service of the store filter of the attendance dashboards: the stores (city, code, name, state) of the
    /// ATENDIMENTO cube of the tabular catalog connBeltaroTabular, written like the module's OLAP service
    /// (ConsultaOperacionalAtendimentoLojaDashOlapDomainService); the value lists of its lookups come from LJV_LOJA.
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewFitlroOpAtendLojasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class FitlroOpAtendLojasDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Guards Initialize, so base initialization and creation of the authorization context run
        /// once per instance, however often the framework calls it.
        /// </summary>
        private bool _isInitialized = false;
        /// <summary>
        /// Stays "" unless the string constructors set it. It is only read when DbContext builds a
        /// context, so it has no effect once a context was handed to the constructor.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// Either handed in by the last constructor or built on first access to DbContext. Dispose
        /// releases it either way, so a context passed in is disposed together with this service.
        /// </summary>
        private BeltaroOperacional _dbContext;
        /// <summary>
        /// Static, so a resolved helper is shared by every instance of the service in the process.
        /// </summary>
        private static ISecurityHelper _securityHelper;

        /// <summary>Controle de segurança: operações feitas através deste objeto não passam pela interface de segurança.</summary>
        public bool IsSecure { get; set; }
        /// <summary>Cabecalho HTTP</summary>
        public Dictionary<string, string> Headers { get; set; }

        /// <summary>
        /// Resolves the implementation named "SecurityHelper" on first use. A failed resolution is
        /// swallowed and leaves the field null, so the next access tries again. Callers check
        /// IsNull and fall back to id 0 meanwhile.
        /// </summary>
        [Ignore]
        private static ISecurityHelper SecurityHelper
        {
            get
            {
                if (_securityHelper == null)
                {
                    try { _securityHelper = ImplementationHelper<ISecurityHelper>.GetInstance("SecurityHelper", "Beltaro.Business.Tools"); }
                    catch { }
                }
                return _securityHelper;
            }
        }

        /// <summary>
        /// Builds the context from connectionString and the Headers current at first access, with a
        /// 180-second command timeout. Headers changed afterwards do not reach a context that
        /// already exists.
        /// </summary>
        protected BeltaroOperacional DbContext
        {
            get
            {
                if (_dbContext == null)
                {
                    _dbContext = new BeltaroOperacional(connectionString, this.Headers);
                    ((IObjectContextAdapter)_dbContext).ObjectContext.CommandTimeout = 180;
                }
                return _dbContext;
            }
        }

        public string GetModelAssemblyName() { return typeof(BeltaroOperacional).Assembly.FullName; }

        /// <summary>
        /// Reading this property builds the context if it does not exist yet.
        /// </summary>
        public System.Data.Entity.Database Database { get { return DbContext.Database; } }

        public FitlroOpAtendLojasDomainService() : this("", null, null) { }

        public FitlroOpAtendLojasDomainService(string connectionString) : this(connectionString, null, null) { }

        public FitlroOpAtendLojasDomainService(Dictionary<string, string> headers) : this("", null, headers) { }

        public FitlroOpAtendLojasDomainService(BeltaroOperacional dataContext, Dictionary<string, string> headers) : this("", dataContext, headers) { }

        /// <summary>
        /// A null dataContext leaves _dbContext empty, so DbContext creates one lazily from
        /// connectionString and headers.
        /// </summary>
        public FitlroOpAtendLojasDomainService(string connectionString, BeltaroOperacional dataContext, Dictionary<string, string> headers)
        {
            this.connectionString = connectionString;
            this.Headers = headers;
            this._dbContext = dataContext;
        }

        /// <summary>
        /// Counts by running Count on the whole query as given, without paging.
        /// </summary>
        protected override int Count<T>(IQueryable<T> query) { return query.Count(); }

        public override void Initialize(DomainServiceContext context)
        {
            if (!_isInitialized)
            {
                base.Initialize(context);
                this.AuthorizationContext = this.CreateAuthorizationContext();
                _isInitialized = true;
            }
        }

        /// <summary>
        /// Nulls the field after disposing it, so a later DbContext access would build a fresh
        /// context instead of reusing a disposed one.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _dbContext != null) { _dbContext.Dispose(); _dbContext = null; }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns 0 when no helper could be resolved or when the helper returns null. For example,
        /// a null id becomes SetIdBeltaro(0) in the MDX built below.
        /// </summary>
        private int CurrentIdBeltaro(string connection)
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdBeltaro(connection, Headers) ?? 0;
        }

        private int CurrentIdGpEcon()
        {
            if (SecurityHelper.IsNull()) return 0;
            return SecurityHelper.GetCurrentIdGpecon(Headers) ?? 0;
        }

        /// <summary>Outside a secure call the caller needs the query right of the stores; once granted the service stays secure.</summary>
        private void AuthorizeQuery(string operationName)
        {
            // The check is skipped when the instance is already secure, or when the operation the
            // framework is running has this exact name. In every other case the attribute is
            // evaluated here. For example, GetPagedListaLoja calls in with an operation name other
            // than "GetListaLojaByEntitySearchNoAssociations", so the attribute check runs.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                var authorizationResult = new ListaLojaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // After one allowed check, later calls on this instance skip authorization
                // entirely.
                IsSecure = true;
            }
        }

        #region Metadata
        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            var result = new List<BeltaroEntityReferenceInfo>();
            // Only the full type name of ListaLoja produces an entry. Any other name, including
            // null, returns an empty list, which GetMetaData serializes as is.
            if (entityName == typeof(ListaLoja).FullName)
                result.Add(new BeltaroEntityReferenceInfo() { ClassName = "ListaLoja", NameSpace = typeof(ListaLoja).Namespace, HasQuickSearch = false, ParentClassName = null, DisplayName = "Lojas", ClearMethodName = "ClearListaLoja", QueryMethodName = "GetPagedListaLoja", CountingMethodName = "GetListaLojaCounting", EdmEntityName = typeof(ListaLoja).GetFunctionalPointOfType("EdmEntityName"), Properties = typeof(ListaLoja).GetFunctionalPoints(false, forceAll) });
            return result;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            // Returns a two-element array: the client domain name, then the embedded resource
            // text. The erp flag picks the ERP or the mobile pair.
            return erp ? new string[] { "OperacionalLojaCons01_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.ClientErpDataDomainsFactory.res", System.Reflection.Assembly.GetExecutingAssembly()) }
                       : new string[] { "OperacionalLojaCons01_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.MobileDataDomains.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            return erp ? new string[] { "OperacionalLojaCons01_FitlroOpAtendLojasClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.FitlroOpAtendLojasClientErpService.res", System.Reflection.Assembly.GetExecutingAssembly()) }
                       : new string[] { "OperacionalLojaCons01_fitlroOpAtendLojasService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Loja.Cons01.BV.ClientResources.fitlroOpAtendLojasService.res", System.Reflection.Assembly.GetExecutingAssembly()) };
        }

        /// <summary>
        /// No client factory is supplied for any entity, with or without the erp flag.
        /// </summary>
        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp) { return new string[] { }; }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp) { return new string[] { }; }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Goes through DbContext, so this call creates the context if it does not exist yet.
            return EntityFilterHelper.GetBmEntityProperties(this.DbContext, entityName, parentDataPath);
        }
        #endregion

        #region ListaLoja
        /// <summary>
        /// One blank ListaLoja, with every property at its default.
        /// </summary>
        [Ignore]
        public IEnumerable<ListaLoja> ClearListaLoja() { return new List<ListaLoja> { new ListaLoja() }; }

        /// <summary>
        /// A null search means no conditions, so the client query returns every store the cube
        /// lists.
        /// </summary>
        [ListaLojaQueryCustomAuthorizationAuto]
        [Query]
        public IEnumerable<ListaLoja> GetListaLoja() { return GetListaLojaByEntitySearchNoAssociations((string)null, ""); }

        [ListaLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ListaLoja> GetListaLojaNoAssociations() { return GetListaLojaByEntitySearchNoAssociations((string)null, ""); }

        [ListaLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ListaLoja> GetListaLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") { return GetListaLojaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch); }

        /// <summary>The stores of the cube that the search's conditions on Cidade, CodLoja, Loja and Uf select.</summary>
        [ListaLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ListaLoja> GetListaLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeQuery("GetListaLojaByEntitySearchNoAssociations");
            // A null or empty search becomes an empty condition list rather than going to the
            // deserializer.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            return GetOlapListaLoja(entitySearch);
        }

        [ListaLojaQueryCustomAuthorizationAuto]
        [Ignore]
        public IEnumerable<ListaLoja> GetPagedListaLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Paging runs in memory after the full cube read. For example, skip 20 and take 10
            // returns rows 21 to 30 of the complete result.
            return GetListaLojaByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).Skip(skip).Take(take);
        }

        /// <summary>
        /// Reports 1 for any search, without reading the cube.
        /// </summary>
        [Ignore]
        public int GetListaLojaCounting(string serializedEntitySearch) { return 1; }

        [Ignore]
        public IEnumerable<ListaLoja> GetOlapListaLoja(List<EntitySearch> entitySearchList)
        {
            // Maps property names to hierarchy names. The same map feeds the rows axis and the
            // filter builder, so a search field only filters if its name is a key here.
            var fieldsMap = new List<MDXField>
            {
                new MDXField("Cidade", "[LJV_LOJA].[CIDADE].[CIDADE]"),
                new MDXField("CodLoja", "[LJV_LOJA].[COD_LOJA].[COD_LOJA]"),
                new MDXField("Loja", "[LJV_LOJA].[LOJA].[LOJA]"),
                new MDXField("Uf", "[LJV_LOJA].[UF].[UF]")
            };
            var validProperties = EntitySearch.GetLinqValidProperties(EntitySearch.GetValidProperties(entitySearchList), fieldsMap.ToDictionary(f => f.Name, f => f.MDX));
            // Converts the search conditions on the mapped fields into the MDX filter passed to
            // Where below.
            var filterBuilder = new MDXQueryFilterBuilder(fieldsMap).Conditions(entitySearchList);
            var connection = CacheAccessHelper.GetConnectionString("connBeltaroTabular");
            // When the cache holds only the named reference, the real connection string is
            // resolved through ConnectionManager.
            if (connection == "name=connBeltaroTabular") connection = ConnectionManager.GetConnectionString("connBeltaroTabular");
            using (var conn = new AdomdConnection(connection))
            {
                var command = conn.CreateCommand();
                // Asks for a flattened rowset. The reader's columns are then matched below by
                // hierarchy name followed by .[MEMBER_CAPTION].
                command.Properties.Add("DbpropMsmdFlattened2", true);
                // Every store is listed (the rows are not narrowed to the searched fields); the measure keeps the stores with sales.
                command.CommandText = new MDXHelper("ATENDIMENTO")
                    .Measures("[Measures].[QTD_CUPONS_VENDA]|QtdCuponsVenda")
                    .Rows(fieldsMap.Select(f => f.MDX).ToArray())
                    .SetIdBeltaroDimensions("[LJV_LOJA],[LJV_ATENDIMENTO]")
                    .SetIdGpeconDimensions("[LJV_LOJA],[LJV_ATENDIMENTO]")
                    .SetMeasuresDimensions("[LJV_ATENDIMENTO]#[Measures].[QTD_CUPONS_VENDA]")
                    .Where(filterBuilder)
                    .SubqueryFilter("")
                    .SetIdGpEcon(CurrentIdGpEcon())
                    .SetIdBeltaro(CurrentIdBeltaro("connBeltaroTabular"))
                    .GetCommand(new MDXQuerySettings { NonEmptyColumns = true, NonEmptyRows = true });
                // The connection opens only after the command text is complete, so errors in
                // building the MDX occur before any connection is made.
                conn.Open();
                using (var reader = command.ExecuteReader())
                {
                    var columns = new List<string>();
                    // Column names come from the schema table, so a hierarchy absent from the
                    // result can be detected instead of failing on a missing column.
                    foreach (DataRow row in reader.GetSchemaTable().Rows) columns.Add(row["ColumnName"].ToString());
                    // Null when the caption column is missing or holds DBNull, otherwise the
                    // caption text. For example, a store with no UF member gets Uf = null.
                    Func<IDataRecord, string, string> caption = (r, mdx) => columns.Contains(mdx + ".[MEMBER_CAPTION]") && !(r[mdx + ".[MEMBER_CAPTION]"] is DBNull) ? (string)r[mdx + ".[MEMBER_CAPTION]"] : null;
                    return reader.Select(r => new ListaLoja
                    {
                        Cidade = caption(r, "[LJV_LOJA].[CIDADE].[CIDADE]"),
                        CodLoja = caption(r, "[LJV_LOJA].[COD_LOJA].[COD_LOJA]"),
                        Loja = caption(r, "[LJV_LOJA].[LOJA].[LOJA]"),
                        Uf = caption(r, "[LJV_LOJA].[UF].[UF]")
                    });
                }
            }
        }
        #endregion

        #region LookUps
        /// <summary>
        /// Empty strings reach Lojas as an empty search, so the list covers the whole table.
        /// </summary>
        [Ignore]
        public IEnumerable<LookUpListaLojaCidade> GetAllLookUpListaLojaCidade() { return GetLookUpListaLojaCidadeByEntitySearch(string.Empty, string.Empty); }

        [Ignore]
        public IEnumerable<LookUpListaLojaCidade> GetLookUpListaLojaCidadeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // propertyName is not consulted. The values come from CIDADE of the stores that the
            // search selects.
            return Distinct(Lojas(serializedEntitySearch).Select(l => l.CIDADE)).Select(v => new LookUpListaLojaCidade { Cidade = v });
        }

        [Ignore]
        public IEnumerable<LookUpListaLojaCodLoja> GetAllLookUpListaLojaCodLoja() { return GetLookUpListaLojaCodLojaByEntitySearch(string.Empty, string.Empty); }

        [Ignore]
        public IEnumerable<LookUpListaLojaCodLoja> GetLookUpListaLojaCodLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return Distinct(Lojas(serializedEntitySearch).Select(l => l.COD_LOJA)).Select(v => new LookUpListaLojaCodLoja { CodLoja = v });
        }

        [Ignore]
        public IEnumerable<LookUpListaLojaLoja> GetAllLookUpListaLojaLoja() { return GetLookUpListaLojaLojaByEntitySearch(string.Empty, string.Empty); }

        [Ignore]
        public IEnumerable<LookUpListaLojaLoja> GetLookUpListaLojaLojaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return Distinct(Lojas(serializedEntitySearch).Select(l => l.DESC_LOJA)).Select(v => new LookUpListaLojaLoja { Loja = v });
        }

        [Ignore]
        public IEnumerable<LookUpListaLojaUf> GetAllLookUpListaLojaUf() { return GetLookUpListaLojaUfByEntitySearch(string.Empty, string.Empty); }

        [Ignore]
        public IEnumerable<LookUpListaLojaUf> GetLookUpListaLojaUfByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return Distinct(Lojas(serializedEntitySearch).Select(l => l.DESC_UF)).Select(v => new LookUpListaLojaUf { Uf = v });
        }

        /// <summary>
        /// The filter, Distinct and OrderBy all stay on the IQueryable, so they run as one database
        /// query when ToList executes. For example, "SP", "", null, "RJ", "SP" gives ["RJ", "SP"].
        /// </summary>
        private static List<string> Distinct(IQueryable<string> values)
        {
            return values.Where(v => v != null && v != "").Distinct().OrderBy(v => v).ToList();
        }

        /// <summary>
        /// The stores (LJV_LOJA) that the lookup search selects: its conditions on Cidade, CodLoja, Loja and Uf, compared
        /// with == or, for Like or a text with %, as containing the text.
        /// </summary>
        private IQueryable<LJV_LOJA> Lojas(string serializedEntitySearch)
        {
            IQueryable<LJV_LOJA> lojas = this.DbContext.LJV_LOJA;
            // With no search, the query reads the whole LJV_LOJA table.
            if (serializedEntitySearch.IsNullOrEmpty()) return lojas;
            // The controllers send the search as a list (EntitySearch.ParseFromJEntitySearch); a single search is read too.
            var searches = serializedEntitySearch.TrimStart().StartsWith("[") ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch> { SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) };
            // Null search lists and null entries are skipped. Each remaining condition adds its
            // own Where, so conditions from all searches combine with AND, even two on the same
            // field.
            foreach (var condition in (searches ?? new List<EntitySearch>()).Where(s => s != null).SelectMany(s => s.GetConditions()))
            {
                var value = Convert.ToString(condition.Value);
                // Conditions with a null or empty value are ignored rather than matching empty
                // fields.
                if (value.IsNullOrEmpty()) continue;
                var like = (condition.Operator ?? "").Equals("Like", StringComparison.OrdinalIgnoreCase) || value.Contains("%");
                // Every % is removed before the containment test. For example, "%São%" becomes
                // Contains("São"), and "S%o" becomes Contains("So").
                var text = value.Replace("%", "");
                // Fields other than these four leave the query unchanged.
                switch (condition.Field)
                {
                    case "Cidade": lojas = like ? lojas.Where(l => l.CIDADE.Contains(text)) : lojas.Where(l => l.CIDADE == value); break;
                    case "CodLoja": lojas = like ? lojas.Where(l => l.COD_LOJA.Contains(text)) : lojas.Where(l => l.COD_LOJA == value); break;
                    case "Loja": lojas = like ? lojas.Where(l => l.DESC_LOJA.Contains(text)) : lojas.Where(l => l.DESC_LOJA == value); break;
                    case "Uf": lojas = like ? lojas.Where(l => l.DESC_UF.Contains(text)) : lojas.Where(l => l.DESC_UF == value); break;
                }
            }
            return lojas;
        }
        #endregion
    }
}
