/*
 * Serves filter-store records (LjvLovaFiltro) and their lookup lists over Web API, and adds an
 * OData feed and an authorization attribute for the same data. Each controller creates its
 * FiltroLojaDomainService lazily on first use, marks it secure, and passes every query action to
 * it. Search strings from the client go through EntitySearch.ParseFromJEntitySearch before they
 * reach the service. The export actions get metadata, reshape its columns from a client-supplied
 * property list, and return the result as Base64 text. Every action with the authorize attribute
 * is checked against a key built from the same three names that GetSecurityInfo returns.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Operacional.CadastroBase.BV.FiltroLoja;
using Beltaro.Operacional.CadastroBase.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Reflection;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers
{
#region Controller

    /// <summary>
    /// Controller for BeltaroOperacionalCadastroBaseFiltroLojaController
    /// </summary>
    [RoutePrefix("BeltaroOperacionalCadastroBaseFiltroLoja")]
    [BreezeController]
	[ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCadastroBaseFiltroLojaController : ApiController
    {
        /// <summary>
        /// Limit on export size, counted as rows times visible columns rather than as rows. For
        /// example, 10,000 rows with 230 visible columns gives 2,300,000, which is not below the
        /// limit, so the paginated Excel path is taken.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        #region Constructors
        /// <summary>
        /// Controller for FiltroLojaDomainService
        /// </summary>
        private DataServiceRepository<FiltroLojaDomainService> repository
        {
            // Builds the repository on first access and reuses it for the rest of this
            // controller's lifetime. Every action that touches the repository, including
            // AssemblyInfo and GetMetaData, creates the context if no earlier call has.
            get
            {
                if (_repository == null)
                {
                    // The type array registers LjvLovaFiltro as the one entity type this
                    // repository handles for saves and metadata.
                    _repository = new DataServiceRepository<FiltroLojaDomainService>(new Type[] { typeof(LjvLovaFiltro), });
                    // The context is set to secure as soon as it is created, so no call made
                    // through this property can reach an unsecured context.
                    _repository.Context.IsSecure = true;
                }
                // Later calls return the same instance, including after SaveChanges has disposed
                // its context.
                return _repository;
            }
        }

        /// <summary>
        /// Backing field for the lazy repository; it stays null until the getter first runs.
        /// </summary>
        private DataServiceRepository<FiltroLojaDomainService> _repository = null;
        #endregion

        #region Tools
        /// <summary>
        /// Get informations about Controller, Dlls names.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo() {
            // Reading DataModelAssembly goes through the repository property, so calling this
            // endpoint also creates the domain service.
            return new
            {
                ControllerAssembly = typeof(BeltaroOperacionalCadastroBaseFiltroLojaController).Assembly.FullName,
                DomainServiceAssembly = typeof(FiltroLojaDomainService).Assembly.FullName,
                DataModelAssembly = this.repository.Context.GetModelAssemblyName(),
            };
        }

        /// <summary>
        /// Gets Domains from said project
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false) {
            // The erp flag goes to the context unchanged, and the context decides which domain
            // list to return.
            string[] result = repository.Context.GetClientDomains(erp);
            return result;
        }

        /// <summary>
        /// Gets Services from said project
        /// </summary>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false) {
            // Passes the erp flag through like GetClientDomains, but asks the context for service
            // names.
            string[] result = repository.Context.GetClientService(erp);
            return result;
        }

        /// <summary>
        /// Gets Factories from said project
        /// </summary>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false) {
            // entityName picks the entity whose factory names are returned, and erp is passed
            // through unchanged.
            string[] result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        /// <summary>
        /// Gets Factories Events from said project
        /// </summary>
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            // Same inputs as GetClientFactory, but the context returns custom event names for the
            // entity.
            string[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        /// <summary>
        /// Get MetaData object
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is joined to the FiltroLoja namespace to form a full type name. An
            // empty entityName leaves that name ending in a dot.
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.FiltroLoja." + entityName, false, true);
            // If allComposition is false, only entries whose ClassName equals entityName are kept.
            // For example, "LjvLovaFiltro" keeps only that class's entry and drops any entries for
            // related classes that the context also returned.
            return allComposition == false ? result.Where(e => e.ClassName == entityName).ToList() : result;
        }

        /// <summary>
        /// Gets security informations from actual API.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo() {
            // These three strings are the product, controller and action-pattern parts that the
            // authorize attribute below combines into its permission key, with ActionName standing
            // for the real action.
            return new string[] { "Beltaro.Operacional.CadastroBase.BV", "BeltaroOperacionalCadastroBaseFiltroLoja", "BeltaroOperacionalCadastroBaseFiltroLoja/ActionName" };
        }

		/// <summary>
		/// Gets Entities from said project
		/// </summary>
		[Route("GetEntities")]
		[HttpGet]
		public object[] GetEntities() {
			// This endpoint always throws, so callers get an error response instead of an entity
			// list.
			throw new Exception("Não há 'LocalServices' para este serviço.");
		}

            /// <summary>
        /// Gets stream of path
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Builds a zip holding the resolved report template and the two BV assemblies from the
            // site's bin folder, so the client gets a template together with the code it depends
            // on.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            
            // The zip bytes are sent as a Base64 string, so the action returns plain text rather
            // than a binary stream.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Gets data source of path
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same zip as GetTemplateReport but without a template file: only the reports assembly
            // and the BV assembly.
            BeltaroZip beltaroZip = new BeltaroZip();

            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Gets info Domains from pre-defined assemblies
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames) {
            // Passes the raw domainNames string to DomainHelper unparsed, so any splitting of
            // names happens there.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Gets all Domain <Value,Description > from pre-defined Domain
        /// </summary>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName) {
            // Returns DomainHelper's value-to-description map for a single domain name.
            return DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #region Methods
        #region GetAll Entities
	
		/// <summary>
        /// GetLookUpStkDeposito from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetAllLookUpStkDeposito")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito() {
            // The query is returned without being run, so Breeze query options from the request
            // can still be added before it runs.
            return repository.Context.GetAllLookUpStkDeposito();
        }
		
        /// <summary>
        /// GetLookUpStkDeposito from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetLookUpStkDepositoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch) {
            // Lookup searches use the two-argument parse overload with no entity type. The
            // propertyName goes to the context separately from the parsed search.
            return repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

	
		/// <summary>
        /// GetLookUpLjvLoja from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
            // Returns the store lookup query unrun, in the same way as the deposit lookup.
            return repository.Context.GetAllLookUpLjvLoja();
        }
		
        /// <summary>
        /// GetLookUpLjvLoja from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch) {
            // Same parse-and-pass pattern as the other lookup searches, applied to the store
            // lookup.
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

	
		/// <summary>
        /// GetLookUpTbcGrupoEconomico from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico() {
            // Returns the economic-group lookup query unrun, for the client to filter further.
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }
		
        /// <summary>
        /// GetLookUpTbcGrupoEconomico from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch) {
            // Parses the search with the untyped overload and passes it with propertyName to the
            // economic-group lookup.
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

	
		/// <summary>
        /// GetLookUpTbcRegiaoComercial from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetAllLookUpTbcRegiaoComercial")]
        [HttpGet]
        public IQueryable<LookUpTbcRegiaoComercial> GetAllLookUpTbcRegiaoComercial() {
            // Returns the commercial-region lookup query without running it.
            return repository.Context.GetAllLookUpTbcRegiaoComercial();
        }
		
        /// <summary>
        /// GetLookUpTbcRegiaoComercial from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetLookUpTbcRegiaoComercialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcRegiaoComercial> GetLookUpTbcRegiaoComercialByEntitySearch(string propertyName, string jEntitySearch) {
            // Commercial-region lookup search; it follows the same two-argument parse as the other
            // lookups.
            return repository.Context.GetLookUpTbcRegiaoComercialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

	
		/// <summary>
        /// GetLookUpLjvLojaAgrupamento from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetAllLookUpLjvLojaAgrupamento")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaAgrupamento> GetAllLookUpLjvLojaAgrupamento() {
            // Returns the store-grouping lookup query unrun.
            return repository.Context.GetAllLookUpLjvLojaAgrupamento();
        }
		
        /// <summary>
        /// GetLookUpLjvLojaAgrupamento from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetLookUpLjvLojaAgrupamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaAgrupamento> GetLookUpLjvLojaAgrupamentoByEntitySearch(string propertyName, string jEntitySearch) {
            // Store-grouping lookup search, parsed and passed the same way as the other lookups.
            return repository.Context.GetLookUpLjvLojaAgrupamentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

	
		/// <summary>
        /// GetLookUpLjvLojaAgrupamentoSortimento from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetAllLookUpLjvLojaAgrupamentoSortimento")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaAgrupamentoSortimento> GetAllLookUpLjvLojaAgrupamentoSortimento() {
            // Returns the assortment-grouping lookup query unrun.
            return repository.Context.GetAllLookUpLjvLojaAgrupamentoSortimento();
        }
		
        /// <summary>
        /// GetLookUpLjvLojaAgrupamentoSortimento from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetLookUpLjvLojaAgrupamentoSortimentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaAgrupamentoSortimento> GetLookUpLjvLojaAgrupamentoSortimentoByEntitySearch(string propertyName, string jEntitySearch) {
            // Assortment-grouping lookup search, parsed with the untyped overload like the rest.
            return repository.Context.GetLookUpLjvLojaAgrupamentoSortimentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Gets Bm entity properties from database
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Both entityName and parentDataPath go straight to the context, which builds the
            // property list for that entity path.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
	
		
		/// <summary>
        /// GetLjvLovaFiltro from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetLjvLovaFiltro")]
        [HttpGet]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltro() {
            // Main query for filter-store records; the context decides which associations are
            // loaded with it.
            return repository.Context.GetLjvLovaFiltro();
        }
		
		/// <summary>
        /// GetLjvLovaFiltro from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetLjvLovaFiltroNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltroNoAssociations()
        {
            // Same records as GetLjvLovaFiltro, but from the context method that leaves
            // associations out.
            return repository.Context.GetLjvLovaFiltroNoAssociations();
        }
		
		
        /// <summary>
        /// GetLjvLovaFiltro from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetLjvLovaFiltroByEntitySearch")]
        [HttpGet]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltroByEntitySearch(string jEntitySearch) {
            // The search is parsed against the LjvLovaFiltro type with three false flags. The
            // context gets both the parsed object and the original JSON string, so it can use
            // either one.
            return repository.Context.GetLjvLovaFiltroByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LjvLovaFiltro), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// GetLjvLovaFiltro from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetLjvLovaFiltroByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltroByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same parse as GetLjvLovaFiltroByEntitySearch, sent to the query that loads no
            // associations.
            return repository.Context.GetLjvLovaFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLovaFiltro), jEntitySearch, false, false, false), jEntitySearch);
        }

        #endregion

        #region Export Search
        /// <summary>
        /// GetLjvLovaFiltro records in Excel file.
        /// </summary>
        [Route("GetLjvLovaFiltroToExcel")]
        [HttpPost]
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        public string GetLjvLovaFiltroToExcel(string[] parameters)
        {
            // parameters is a positional array, and reading index 2 means it needs at least three
            // entries. A shorter array throws IndexOutOfRangeException before any query runs.
            var pageNumber = parameters[0];
            var jEntitySearch = parameters[1];
            var propertyDefinitionsDictonaryString = parameters[2];
            // Turns the client's column list into a name-to-caption dictionary, using the comma,
            // bracket and colon delimiters passed here.
            Dictionary<string, string> propertyDefinitionsDictonary = propertyDefinitionsDictonaryString.ConvertToDictionary(",", "[", ":", "]");
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLovaFiltro), pageNumber, false, false, false);

            // The dynamic-LINQ string sort by IdLoja gives the exported rows a fixed order.
            IQueryable<LjvLovaFiltro> entities = repository.Context.GetLjvLovaFiltroByEntitySearchNoAssociations(entitySearch, pageNumber).OrderBy("IdLoja asc");

            // Gets metadata for LjvLovaFiltro. Only the first entry is used below, so the list
            // must not be empty.
            List<BeltaroEntityReferenceInfo> metadatas = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.FiltroLoja.LjvLovaFiltro", false, false);
            // An empty column dictionary leaves the metadata's own visibility, captions and order
            // unchanged.
            if (propertyDefinitionsDictonary.Count > 0)
            {
                foreach (PropertyDefinitions propertyDef in metadatas[0].Properties)
                {
                    // A column is shown only if its name is a dictionary key. For example, keys
                    // IdLoja and Nome with values "" and "Loja" make IdLoja visible with its
                    // caption unchanged, make Nome visible with caption "Loja", and hide every
                    // other column.
                    propertyDef.IsBrowsable = propertyDefinitionsDictonary.ContainsKey(propertyDef.Name);
                    if (propertyDef.IsBrowsable && !propertyDefinitionsDictonary[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = propertyDefinitionsDictonary[propertyDef.Name];
                    // Column order is the key's position in the dictionary's key array. In the
                    // example, IdLoja gets 0, Nome gets 1, and hidden columns get -1.
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(propertyDefinitionsDictonary.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }
            // Count() runs a count query on the database. The product of that count and the number
            // of visible columns decides which Excel path is used.
            if (entities.Count() * metadatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                // Small exports are built in one pass, and the file bytes are returned as Base64.
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { 
                        new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metadatas.First(), JExpressionTranslated= jEntitySearch }
                    }));
            }
            else
            {
                // Large exports go through the paginated exporter, and this action returns
                // whatever string that exporter gives back rather than encoding bytes here.
                return ExcelExportPagination<LjvLovaFiltro>.CreateExcelDocumentFileMapPath("LjvLovaFiltro", 
                    new ExcelExportPagination<LjvLovaFiltro>.EntitiesToExport[] {
                        new ExcelExportPagination<LjvLovaFiltro>.EntitiesToExport() { Entities = entities, Metadata = metadatas.First(), JExpressionTranslated= jEntitySearch }
                    }
                );
            }
        }
        #endregion

        #region Export Report
        /// <summary>
        /// GetLjvLovaFiltro records in Report file.
        /// </summary>
        [Route("GetLjvLovaFiltroToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        public string GetLjvLovaFiltroToReportXml(string[] parameters)
        {
            // Six positional entries are read, so an array with fewer than six throws before any
            // work is done.
            var exportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jEntitySearchTranslated = parameters[2];
            var propertyDefinitionsDictonaryString = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts only "True" or "False", ignoring case. Any other text
            // throws FormatException, and a null gives false.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            // Column dictionary parsed the same way as for the Excel export.
            Dictionary<string, string> propertyDefinitionsDictonary = propertyDefinitionsDictonaryString.ConvertToDictionary(",", "[", ":", "]");
            // The report's records come from parsing jEntitySearch. The translated string is only
            // embedded in the report definition.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvLovaFiltro), jEntitySearch, false, false, false);

            IQueryable<LjvLovaFiltro> entities = repository.Context.GetLjvLovaFiltroByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Gets report metadata; the first flag is true here, where the Excel export passes
            // false.
            List<BeltaroEntityReferenceInfo> metadatas = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.FiltroLoja.LjvLovaFiltro", true, false);
            // Applies the client's column choices the same way as the Excel export, including the
            // -1 order for hidden columns.
            if (propertyDefinitionsDictonary.Count > 0)
            {
                foreach (PropertyDefinitions propertyDef in metadatas[0].Properties)
                {
                    propertyDef.IsBrowsable = propertyDefinitionsDictonary.ContainsKey(propertyDef.Name);
                    if (propertyDef.IsBrowsable && !propertyDefinitionsDictonary[propertyDef.Name].IsNullOrEmpty())
                        propertyDef.Caption = propertyDefinitionsDictonary[propertyDef.Name];
                    propertyDef.Order = propertyDef.IsBrowsable ? Array.IndexOf(propertyDefinitionsDictonary.Keys.ToArray(), propertyDef.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();
            // The report definition goes into the zip as "<exportName>.trdx". It names the reports
            // assembly, the FiltroLojaDataSource type and its GetLjvLovaFiltro member, and embeds
            // both query strings and the service bus URL, so the report can fetch its data on its
            // own later.
            beltaroZip.AddStringContent(exportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = exportName,
                Metadata = metadatas.First(),
                DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.FiltroLojaDataSource",
                DataSourceObject = "GetLjvLovaFiltro",
                JExpressionTranslated = jEntitySearchTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));

            // The two assemblies travel with the report definition, so the data source type it
            // names can be loaded on the client side.
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));

            // The whole zip is returned as one Base64 string, in the same way as the template
            // endpoints.
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
        #endregion

        #region Sample
        /// <summary>
        /// GetLjvLovaFiltro record for test
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("GetSampleLjvLovaFiltro")]
        [HttpGet]
        public IQueryable<LjvLovaFiltro> GetSampleLjvLovaFiltro(string details) {
            // Runs an unfiltered search and keeps at most 100 rows. ToList runs the query here, so
            // the returned queryable works on rows already in memory.
            var sampleEntities = repository.Context.GetLjvLovaFiltroByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sampleEntities.AsQueryable();
        }
		
        #endregion

        #region SaveChanges
		
        /// <summary>
        /// Saves changes from breeze.
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle) {
            // Breeze applies the JSON save bundle through the repository, which knows
            // LjvLovaFiltro from its constructor.
            var saveResult = repository.SaveChanges(saveBundle);
            // Disposing here ends the context's use for this controller instance. Because
            // _repository stays set, the getter would return this same disposed context if it were
            // called again.
            repository.Context.Dispose();
            return saveResult;
        }
        #endregion

        #endregion
    }
#endregion

#region ODataController
    /// <summary>
    /// OData Controller for BeltaroOperacionalCadastroBaseFiltroLojaFeedController
    /// </summary>
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCadastroBaseFiltroLojaFeedController : System.Web.Http.OData.ODataController
    {
        /// <summary>
        /// Controller for FiltroLojaDomainService
        /// </summary>
        private Beltaro.Operacional.CadastroBase.BV.FiltroLoja.FiltroLojaDomainService _context;

        /// <summary>
        /// Gets FiltroLojaDomainService class context and loads data if not loaded and then returns it.
        /// </summary>
        public Beltaro.Operacional.CadastroBase.BV.FiltroLoja.FiltroLojaDomainService Context
        {
            // The OData controller keeps its own domain service, created directly rather than
            // through a DataServiceRepository, but it is marked secure in the same way.
            get
            {
                if (this._context == null)
                {
                    this._context = new Beltaro.Operacional.CadastroBase.BV.FiltroLoja.FiltroLojaDomainService();
                    this._context.IsSecure = true;
                }
                return this._context;
            }
        }

        /// <summary>
        /// GetLjvLovaFiltro from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltroById([System.Web.Http.OData.FromODataUri] int key0) {
            // Looks up a single record by integer key. A match is wrapped in a one-element
            // queryable, and a missing record returns null instead of an empty sequence.
            LjvLovaFiltro result = Context.GetLjvLovaFiltroByKey(key0);
            if (result != null) return new LjvLovaFiltro[] { result }.AsQueryable();
            else return null;
        }

        /// <summary>
        /// GetLjvLovaFiltro from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltroByEntitySearch([System.Web.Http.OData.FromODataUri] string jEntitySearch)
        {
            // A null or empty search skips decoding and returns null.
            if (jEntitySearch.IsNullOrEmpty() == false)
            {
                // The search comes in the URI as Base64 and is decoded as UTF-8; for example,
                // "e30=" becomes "{}". Input that is not valid Base64 makes
                // Convert.FromBase64String throw FormatException.
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                // The decoded JSON is parsed against LjvLovaFiltro, and both forms go to the query
                // that loads no associations, as in the Web API controller.
                IQueryable<LjvLovaFiltro> result = Context.GetLjvLovaFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LjvLovaFiltro), jEntitySearch, false, false, false), jEntitySearch);
                if (result != null) return result.AsQueryable();
            }
            return null;
        }

        /// <summary>
        /// All LjvLovaFiltro from database
        /// </summary>
        [BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute]
        public IQueryable<LjvLovaFiltro> GetLjvLovaFiltro() {
            // A null search with an empty string returns every record without associations.
            return Context.GetLjvLovaFiltroByEntitySearchNoAssociations(null, "").AsQueryable();
        }
    }
#endregion

    /// <summary>
    /// Authorization Attribute for all operations from BeltaroOperacionalCadastroBaseFiltroLojaController
    /// </summary>
    public class BeltaroOperacionalCadastroBaseFiltroLojaControllerAuthorizeAttribute : AuthorizeAttribute {
        /// <summary>
        /// Each protected action is checked against a key built from the product, the controller
        /// name and "controller/action". For SaveChanges the key is
        /// "Beltaro.Operacional.CadastroBase.BV#BeltaroOperacionalCadastroBaseFiltroLoja#BeltaroOperacionalCadastroBaseFiltroLoja/SaveChanges".
        /// </summary>
        protected override bool IsAuthorized(HttpActionContext actionContext) {
            // The format uses {1} twice, so the controller name appears both alone and as the
            // prefix of the action part. BeltaroAutorization makes the final decision.
            return BeltaroAutorization.CheckAuthorization(actionContext, String.Format("{0}#{1}#{1}/{2}", "Beltaro.Operacional.CadastroBase.BV", "BeltaroOperacionalCadastroBaseFiltroLoja", actionContext.ActionDescriptor.ActionName));
        }
    }
}
