/*
 * Serves the LjvIdPafEcf entity of PafEcfDomainService over HTTP through two controllers. The
 * first is a Breeze Web API controller that exposes metadata and client configuration lookups,
 * queries, Excel and report exports, and saving. The second is an OData feed controller that reads
 * the same entity straight from a domain service. In the main controller, every action reaches
 * data through one lazily built repository, so calls within a controller instance share its
 * context. The export actions follow the same order: parse the JSON search, build the query, load
 * metadata, reshape the columns from client options, then return the output as text.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Http.OData.Query;
using Newtonsoft.Json.Linq;
using Beltaro.Operacional.Loja.Apoio.BV.PafEcf; 
using Beltaro.Business.Tools;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools; using Breeze.WebApi2; using Breeze.ContextProvider; using Beltaro.DataService;namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers {
    [RoutePrefix("BeltaroOperacionalLojaApoioPafEcf"), BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioPafEcfController : ApiController { 
        // max number of records that a Excel File could have
        private const int maxObjectExcelReturned = 2300000;
        
		/// <summary>
		/// The repository is built on first access, limited to the LjvIdPafEcf type, and marked
		/// IsSecure before any caller can use it. Later accesses on the same controller instance
		/// reuse that object and its Context.
		/// </summary>
		private DataServiceRepository<PafEcfDomainService> repository { 
            get {
                if (_repository == null) {
                    _repository = new DataServiceRepository<PafEcfDomainService>(new Type[] { typeof(LjvIdPafEcf) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
		/// <summary>
		/// Backing field for repository; it stays null until the property is first read.
		/// </summary>
		private DataServiceRepository<PafEcfDomainService> _repository = null;
		
        public BeltaroOperacionalLojaApoioPafEcfController() {
        }
        
        [Route("AssemblyInfo"), HttpGet]
        public object AssemblyInfo() {
            // Returns the full names of this controller's assembly, the domain service's assembly
            // and the model assembly that the context reports.
            return new { This = typeof(BeltaroOperacionalLojaApoioPafEcfController).Assembly.FullName, Service = typeof(PafEcfDomainService).Assembly.FullName, Model = repository.Context.GetModelAssemblyName() };
        }
        
        [Route("GetClientDomains"), HttpGet]
        public string[] GetClientDomains(bool erp = false) {
            // The erp flag is passed through unchanged, so its meaning is decided by the context.
            string[] lstClientDomains = repository.Context.GetClientDomains(erp);
            return lstClientDomains;
        }
        [Route("GetClientService"), HttpGet]
        public string[] GetClientService(bool erp = false) {
            string[] lstClientService = repository.Context.GetClientService(erp);
            return lstClientService;
        }

        [Route("GetClientFactory"), HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false) {
            string[] lstClientFactory = repository.Context.GetClientFactory(entityName, erp);
            return lstClientFactory;
        }

        [Route("GetClientFactoryCustomEvents"), HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            string[] lstClientFactoryCustomEvents = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return lstClientFactoryCustomEvents;
        }
        
        [Route("GetMetaData"), HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false) {
            // The entity name is prefixed with the PafEcf model namespace to form the type name
            // that the context looks up.
            var _return = repository.Context.GetMetaDataObject($"Beltaro.Operacional.Loja.Apoio.BV.PafEcf.{entityName}", false, true);
            // The metadata list can include related entries. Unless allComposition is true, only
            // entries whose ClassName equals entityName are kept.
            return allComposition ? _return : _return.Where(e => e.ClassName == entityName).ToList(); // retorna apenas a primeira entidade necessária
        }
		
		[Route("GetSecurityInfo"), HttpGet]
        public string[] GetSecurityInfo() {
            // These three values match the parts that
            // BeltaroOperacionalLojaApoioPafEcfControllerAuthorizeAttribute joins into its
            // permission key: project, controller, and controller/action.
            return new string[]{
				"Beltaro.Operacional.Loja.Apoio.BV", // ProjectName
				"BeltaroOperacionalLojaApoioPafEcf", // ControllerName
				"BeltaroOperacionalLojaApoioPafEcf/ActionName"
			};
        }

        [Route("GetEntities"), HttpGet]
        public object[] GetEntities() {
            // This action always throws, so every call to it ends in an error response.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }
        
        [Route("GetTemplateReport"), HttpGet]
        public string GetTemplateReport(string reportPath) {

            // Packs the requested report template with the two assemblies that reports need. The
            // zip is returned as Base64 so the binary can travel as a string.
            BeltaroZip _zip = new BeltaroZip();
            _zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath)); // report individual
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll")); // report da Data Source default
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll")); // vínculo das entity com as data sources
		    return Convert.ToBase64String(_zip.GetZipBytes());
        }

        [Route("GetReportDataSource"), HttpGet]
        public string GetReportDataSource() {

            // Same bundle as GetTemplateReport, but without a template file.
            BeltaroZip _zip = new BeltaroZip();
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll")); // report da Data Source default
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll")); // vínculo das entity com as data sources
		    return Convert.ToBase64String(_zip.GetZipBytes());
        }

        #region DomainHelper
        [Route("GetDomainsInfo"), HttpGet]
        public string[] GetDomainsInfo(string domainNames) {
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues"), HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName) {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }
        #endregion

        #region BmHelper
        [Route("GetBmEntityProperties"), HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        #endregion

        #region Service App Operations

        #region Queries
 
        
        /// <summary>
        /// Consulta a entidade LjvIdPafEcf by Jexpression
        /// </summary>
        [BeltaroOperacionalLojaApoioPafEcfControllerAuthorize]
        [Route("GetLjvIdPafEcf"), HttpGet]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcf()  {    
            // The IQueryable is returned without being executed, so any later filtering is
            // composed into the query before it runs.
            var _return = repository.Context.GetLjvIdPafEcf();
            return _return;
        }
        
        /// <summary>
        /// Consulta a entidade LjvIdPafEcf by Jexpression
        /// </summary>
        [BeltaroOperacionalLojaApoioPafEcfControllerAuthorize]
        [Route("GetLjvIdPafEcfNoAssociations"), HttpGet]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfNoAssociations()  {    
            var _return = repository.Context.GetLjvIdPafEcfNoAssociations();
            return _return;
        }

        /// <summary>
        /// Consulta a entidade LjvIdPafEcf By EntitySearch with Bindview 'LjvIdPafEcf'
        /// </summary>
        [BeltaroOperacionalLojaApoioPafEcfControllerAuthorize]
        [Route("GetLjvIdPafEcfByEntitySearch"), HttpGet]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfByEntitySearch(string jEntitySearch)  {
            // The raw JSON search is parsed against the LjvIdPafEcf type. Both the parsed form and
            // the raw text are passed to the context.
            var _entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvIdPafEcf), jEntitySearch);
            var _return = repository.Context.GetLjvIdPafEcfByEntitySearch(_entitySearch, jEntitySearch);
            return _return;
        }

        /// <summary>
        /// Consulta a entidade LjvIdPafEcf By EntitySearch with Bindview 'LjvIdPafEcf' no associations
        /// </summary>
        [BeltaroOperacionalLojaApoioPafEcfControllerAuthorize]
        [Route("GetLjvIdPafEcfByEntitySearchNoAssociations"), HttpGet]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfByEntitySearchNoAssociations(string jEntitySearch)  {
            var _entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvIdPafEcf), jEntitySearch);
            var _return = repository.Context.GetLjvIdPafEcfByEntitySearchNoAssociations(_entitySearch, jEntitySearch);
            return _return;
        }

        [Route("GetLjvIdPafEcfToExcel"), HttpPost]
        [BeltaroOperacionalLojaApoioPafEcfControllerAuthorize]
        public string GetLjvIdPafEcfToExcel(string[] parameters) {
            // The parameters are positional: [0] is the JSON search, [1] is the readable
            // expression shown in the export, and [2] holds the column options. An array shorter
            // than three entries throws.
            string jEntitySearch = parameters[0];
            string jExpression = parameters[1];
            string excelExportParamns = parameters[2];
            var _objExcelExportParamns = StringExtension.ConvertToDictionary(excelExportParamns);

            string _entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvIdPafEcf), jEntitySearch);
            // Ordering by IdPafEcf gives the exported rows a fixed order on both export paths.
            IQueryable<LjvIdPafEcf> _query = repository.Context.GetLjvIdPafEcfByEntitySearchNoAssociations(_entitySearch, jEntitySearch).OrderBy("IdPafEcf asc");
            
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.PafEcf.LjvIdPafEcf");
            
            // Column options apply only when at least one is given. A property is shown only if it
            // is named as a key, it takes the key's value as its caption when that value is
            // non-empty, and its Order is the key's position. For example, keys IdPafEcf="" and
            // X="Label" make IdPafEcf visible with its caption kept and Order 0, make X visible
            // with caption "Label" and Order 1, and hide every other property with Order -1. This
            // code expects the metadata list to have at least one entry.
            if (_objExcelExportParamns.Count > 0) {
                foreach (PropertyDefinitions prop in metadata[0].Properties) {
                    prop.IsBrowsable = _objExcelExportParamns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !_objExcelExportParamns[prop.Name].IsNullOrEmpty()) prop.Caption = _objExcelExportParamns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(_objExcelExportParamns.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Count() runs a count query here. The result multiplied by the number of browsable
            // columns decides the path: below the limit, the whole document is built in memory and
            // returned as Base64.
            if (_query.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(
                    ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                        new ExcelExport.EntitiesToExport() {
                            Entities = _query,
                            Metadata = metadata.First(),
                            JExpressionTranslated = jExpression
                        }
                    })
                );
            
            // Exports at or above the limit go through the paginated exporter under the name
            // "LjvIdPafEcf", and its returned string is passed back unchanged.
            return ExcelExportPagination<LjvIdPafEcf>.CreateExcelDocumentFileMapPath("LjvIdPafEcf", new ExcelExportPagination<LjvIdPafEcf>.EntitiesToExport[] {
                new ExcelExportPagination<LjvIdPafEcf>.EntitiesToExport() {
                    Entities = _query,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpression
                }
            });
        }

        [Route("GetLjvIdPafEcfToReportXml"), HttpPost]
        [BeltaroOperacionalLojaApoioPafEcfControllerAuthorize]
        public string GetLjvIdPafEcfToReportXml(string[] parameters) {
            // Six positional parameters are expected. The last one goes through Convert.ToBoolean,
            // which yields false for null and throws on any text other than true or false.
            string reportPath = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpression = parameters[2];
            string excelExportParamns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var _objExcelExportParamns = StringExtension.ConvertToDictionary(excelExportParamns);

            string _entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvIdPafEcf), jEntitySearch);
            IQueryable<LjvIdPafEcf> _query = repository.Context.GetLjvIdPafEcfByEntitySearchNoAssociations(_entitySearch, jEntitySearch);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.PafEcf.LjvIdPafEcf", true);

            // The same column reshaping as in the Excel export. It decides which fields the
            // generated report lays out and in what order.
            if (_objExcelExportParamns.Count > 0) {
                foreach (PropertyDefinitions prop in metadata[0].Properties) {
                    prop.IsBrowsable = _objExcelExportParamns.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !_objExcelExportParamns[prop.Name].IsNullOrEmpty()) prop.Caption = _objExcelExportParamns[prop.Name];
                    prop.Order = prop.IsBrowsable ? Array.IndexOf(_objExcelExportParamns.Keys.ToArray(), prop.Name) : -1;
                }
            }
            
            // The zip holds the generated report definition, named reportPath + ".trdx", plus the
            // two assemblies it depends on. The definition carries the data source name, the
            // method GetLjvIdPafEcf and the search text, not the rows themselves.
            var _zip = new BeltaroZip();
            _zip.AddStringContent(reportPath + ".trdx",
                ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
                    ReportName = reportPath,
                    Metadata = metadata.First(),

                    //------------------------------------------------DataSource Default Login = PafEcfDataSource-------------------------------------------   
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Apoio.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Apoio.BV.Reports.PafEcfDataSource",
                    DataSourceObject = "GetLjvIdPafEcf",
                    //--------------------------------------------------------------------------------------------------------------------------------------

                    JExpressionTranslated = jExpression,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                })
            );
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            _zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
		    // Returned as Base64 so the zip can travel as a string.
		    return Convert.ToBase64String(_zip.GetZipBytes());
        }

        /// <summary>
        /// Consulta a entidade LjvIdPafEcf by Jexpression
        /// </summary>
        [BeltaroOperacionalLojaApoioPafEcfControllerAuthorize]
        [Route("GetSampleLjvIdPafEcf"), HttpGet]
        public IQueryable<LjvIdPafEcf> GetSampleLjvIdPafEcf(string details)  {
            // Takes the first 100 records with no search. ToList runs the query right here, and
            // AsQueryable only wraps the list in memory.
            var _queryResult = repository.Context.GetLjvIdPafEcfByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return _queryResult.AsQueryable();
        }
        #endregion

        #region Operações BreezeJS
        /// <summary>
        /// Salva as alterações das entidades realizadas na aplicação.
        /// </summary>
        [BeltaroOperacionalLojaApoioPafEcfControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)  {
            // The save goes through the repository, and then the shared context is disposed. This
            // must be the last use of repository in this controller instance, because the property
            // keeps handing back the same, now disposed, context.
            var _ret = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return _ret;
        }
        #endregion
        #endregion
        
    }
	
	/// <summary>
	/// OData feed controller that uses PafEcfDomainService directly instead of a repository. Its
	/// context is built lazily and marked IsSecure in the same way.
	/// </summary>
	[ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioPafEcfFeedController : ODataController { 
        private PafEcfDomainService _context;
        public PafEcfDomainService Context {
            get {
                if (_context == null) {
                    _context = new PafEcfDomainService();
                    _context.IsSecure = true;
                }
                return _context;
            }
        }
		
		#region Queries
 
        
        /// <summary>
        /// Consulta a entidade LjvIdPafEcf ByKey
        /// </summary>
        [BeltaroOperacionalLojaApoioPafEcfControllerAuthorize]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfById([FromODataUri] int key0)  {
            // A key lookup that wraps a found entity in a one-element IQueryable. When no entity
            // matches, it returns null instead of an empty sequence.
            LjvIdPafEcf _ret = Context.GetLjvIdPafEcfByKey(key0);
            if (_ret != null)
                return  new LjvIdPafEcf[] { _ret }.AsQueryable();
            return null;
        }

        /// <summary>
        /// Consulta a entidade LjvIdPafEcf By EntitySearch with Bindview 'LjvIdPafEcf'
        /// </summary>
        [BeltaroOperacionalLojaApoioPafEcfControllerAuthorize]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcfByEntitySearch([FromODataUri] string jEntitySearch)  {
            // Here the search arrives as Base64-encoded UTF-8 JSON and is decoded before parsing.
            // Text that is not valid Base64 throws, and a null or empty search returns null.
            if (!jEntitySearch.IsNullOrEmpty()) {
                jEntitySearch = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(jEntitySearch));
                var _entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(LjvIdPafEcf), jEntitySearch);
                IQueryable<LjvIdPafEcf> _ret = Context.GetLjvIdPafEcfByEntitySearchNoAssociations(_entitySearch, jEntitySearch);
                if (_ret != null)
                    return  _ret;
            }
            return null;
        }

        /// <summary>
        /// Consulta a entidade LjvIdPafEcf
        /// </summary>
        [BeltaroOperacionalLojaApoioPafEcfControllerAuthorize]
        public IQueryable<LjvIdPafEcf> GetLjvIdPafEcf() {
            // Returns every record with no search filter and without associations.
            return Context.GetLjvIdPafEcfByEntitySearchNoAssociations(null, "").AsQueryable();
        }
        #endregion
	}
} 
