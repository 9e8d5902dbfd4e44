/*
 * Serves a Breeze Web API for TbcFilial (branch) records and the metadata that clients need around
 * them. Each request gets a new controller, which builds one repository on first use and keeps it
 * for that instance. Query actions return unexecuted IQueryable results. The export actions parse
 * a JSON entity search, run it through the repository and narrow the entity metadata to the
 * columns the caller asked for. They then return either an Excel file or a zipped report
 * definition bundled with the project DLLs. SaveChanges hands a Breeze save bundle to the
 * repository and then disposes its context.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;
using Beltaro.Opl.Estoque.Inventario.BV.Inventario;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Formatting = Newtonsoft.Json.Formatting;

namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.Controllers {
    /// <summary>
    /// Every action passes the basic authentication filter. The per-action authorize attribute is
    /// only on some actions: GetInformationData, the TbcFilial queries, the exports, the sample and
    /// SaveChanges.
    /// </summary>
    [RoutePrefix("BeltaroOplEstoqueInventarioInventario")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOplEstoqueInventarioInventarioController : ApiController {

        /// <summary>
        /// Export size limit, measured as rows times browsable columns. For example, 100,000 rows
        /// with 23 visible columns gives 2,300,000, which is not below the limit, so the paginated
        /// export is used.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        [Route("GetInformationData")]
        [HttpGet]
        [BeltaroOplEstoqueInventarioInventarioControllerAuthorize]
        public Object GetInformationData() {
            #region Autorensionserver

            // Each id falls back to 0 when the user helper returns null, so the payload always
            // holds numbers.
            Int32 idBeltaroOperacional = 0;
            Int32 idBeltaroAdministrativo = 0;
            Int32 idGpecon = 0;
            Int64 userId = 0;
            String userName = String.Empty;
            String configPath = String.Empty;
            // A new BeltaroOperacional context is created here only to read its connection string
            // for the payload.
            BeltaroOperacional infraOpl = new BeltaroOperacional();
            String connectionStringInfra = infraOpl.Database.Connection.ConnectionString;

            userId = UserServiceHelper.GetCurrentUserId().Value;
            userName = UserServiceHelper.GetCurrentUserName();
            idBeltaroOperacional = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional") ?? 0;
            idBeltaroAdministrativo = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroAdministrativo") ?? 0;
            idGpecon = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
            // A missing BeltaroManagerUrl setting becomes an empty string rather than null.
            configPath = System.Configuration.ConfigurationManager.AppSettings.Get("BeltaroManagerUrl") ?? String.Empty;

            String jsonAutorization = JsonConvert.SerializeObject(new {
                idBeltaroOperacional,
                idBeltaroAdministrativo,
                idGpecon,
                userId,
                userName,
                connectionStringInfra
            });

            // Encoding.ASCII turns any non-ASCII character, for example in userName, into '?'
            // before the bytes are Base64-encoded.
            byte[] jsonAutorizationEncode = Encoding.ASCII.GetBytes(jsonAutorization);
            String jsonAutorizationBase64Encode = Convert.ToBase64String(jsonAutorizationEncode);


            #endregion

            return new {
                settingsConfigPath = configPath,
                jsonAutorization = jsonAutorizationBase64Encode
            };
        }

        /// <summary>
        /// Built lazily on first access and reused for the rest of this controller instance.
        /// IsSecure is set once, at creation, before any caller can reach the context.
        /// </summary>
        private DataServiceRepository<InventarioDomainService> repository {
            get {
                if (_repository == null) {
                    _repository = new DataServiceRepository<InventarioDomainService>(
                        typeof(TbcFilial)
                    );
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Backing field for the lazy repository; null until the property is first read.
        /// </summary>
        private DataServiceRepository<InventarioDomainService> _repository = null;

        /// <summary>
        /// Does nothing; the repository is not created until an action touches it.
        /// </summary>
        public BeltaroOplEstoqueInventarioInventarioController() { }

        // /breeze/BeltaroOplEstoqueInventarioInventario/AssemblyInfo
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo() {
            // Reading ModelAssemblyName is what creates the repository here; the other two names
            // come straight from loaded types.
            return new {
                ControllerAssemblyName = typeof(BeltaroOplEstoqueInventarioInventarioController).Assembly.FullName,
                DomainAssemblyName = typeof(InventarioDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }


        // /breeze/BeltaroOplEstoqueInventarioInventario/GetClientDomains
        [Route("GetClientDomains")]
        [HttpGet]

        public string[] GetClientDomains(bool erp = false) {
            // Pure pass-through; the erp flag goes to the context unchanged.
            String[] gerar = repository.Context.GetClientDomains(erp);
            return gerar;
        }

        // /breeze/BeltaroOplEstoqueInventarioInventario/GetClientService
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false) {
            String[] gerar = repository.Context.GetClientService(erp);
            return gerar;
        }
        // /breeze/BeltaroOplEstoqueInventarioInventario/GetClientFactory
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false) {
            // entityName is passed as given, so the context decides what an unknown name yields.
            String[] gerar = repository.Context.GetClientFactory(entityName, erp);
            return gerar;
        }

        // /breeze/BeltaroOplEstoqueInventarioInventario/GetClientFactoryCustomEvents
        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            String[] gerar = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return gerar;
        }

        // /breeze/BeltaroOplEstoqueInventarioInventario/GetMetaData
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(String entityName = "", Boolean allComposition = false) {
            // The entity name is appended to the domain namespace; for example, "TbcFilial"
            // becomes "Beltaro.Opl.Estoque.Inventario.BV.Inventario.TbcFilial". Unless
            // allComposition is true, only entries whose ClassName equals entityName are kept.
            var metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.Inventario." + entityName, false, true);
            return allComposition ? metaData : metaData.Where(e => e.ClassName == entityName).ToList();
        }


        // /breeze/BeltaroOplEstoqueInventarioInventario/GetSecurityInfo
        [Route("GetSecurityInfo")]
        [HttpGet]
        public String[] GetSecurityInfo() {
            // Three fixed strings: the domain namespace, the route prefix, and an action-path
            // template built on that prefix.
            return new String[3] {
                "Beltaro.Opl.Estoque.Inventario.BV",
                "BeltaroOplEstoqueInventarioInventario",
                "BeltaroOplEstoqueInventarioInventario/ActionName"
            };
        }
        // /breeze/BeltaroOplEstoqueInventarioInventario/GetEntities
        [Route("GetEntities")]
        [HttpGet]
        public Object[] GetEntities() {
            // Throws for every call, so this route never returns entities.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }


        // /breeze/BeltaroOplEstoqueInventarioInventario/GetTemplateReport
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath) {
            // Zips the resolved template together with the Reports and domain DLLs from bin, and
            // returns the archive as Base64 text.
            BeltaroZip gerar = new BeltaroZip();
            gerar.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            gerar.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            gerar.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
            return Convert.ToBase64String(gerar.GetZipBytes());
        }

        // /breeze/BeltaroOplEstoqueInventarioInventario/GetReportDataSource
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource() {
            // Same bundle as GetTemplateReport without the template, giving just the two
            // assemblies.
            BeltaroZip gerar = new BeltaroZip();
            gerar.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            gerar.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
            return Convert.ToBase64String(gerar.GetZipBytes());
        }

        // /breeze/BeltaroOplEstoqueInventarioInventario/GetDomainsInfo
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(String domainNames) {
            // Answered by DomainHelper alone; the repository is not touched.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        // /breeze/BeltaroOplEstoqueInventarioInventario/GetDomainValues
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<String, String> GetDomainValues(String domainName) {
            return DomainHelper.GetDomainValues(domainName);
        }

        // /breeze/BeltaroOplEstoqueInventarioInventario/GetBmEntityProperties
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath) {
            // Delegates to the context with both arguments unchanged.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// GetTbcFilial
        /// </summary>
        // /breeze/BeltaroOplEstoqueInventarioInventario/GetTbcFilial
        [BeltaroOplEstoqueInventarioInventarioControllerAuthorize]
        [Route("GetTbcFilial")]
        [HttpGet]
        public IQueryable<TbcFilial> GetTbcFilial() {
            // Returned unexecuted, so the Breeze query options on the request can still shape it
            // before it runs.
            return repository.Context.GetTbcFilial();
        }

        /// <summary>
        /// GetTbcFilialNoAssociations
        /// </summary>
        // /breeze/BeltaroOplEstoqueInventarioInventario/GetTbcFilialNoAssociations
        [BeltaroOplEstoqueInventarioInventarioControllerAuthorize]
        [Route("GetTbcFilialNoAssociations")]
        [HttpGet]
        public IQueryable<TbcFilial> GetTbcFilialNoAssociations() {
            // Same source through the context's NoAssociations variant.
            return repository.Context.GetTbcFilialNoAssociations();
        }

        /// <summary>
        /// GetTbcFilialByEntitySearch
        /// </summary>
        // /breeze/BeltaroOplEstoqueInventarioInventario/GetTbcFilialByEntitySearch
        [BeltaroOplEstoqueInventarioInventarioControllerAuthorize]
        [Route("GetTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearch(String jEntitySearch) {
            // The raw JSON is parsed against the TbcFilial type, and both the parsed query and the
            // original text go to the context.
            var jQuery = EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jEntitySearch);
            return repository.Context.GetTbcFilialByEntitySearch(jQuery, jEntitySearch);
        }

        /// <summary>
        /// GetTbcFilialByEntitySearchNoAssociations
        /// </summary>
        // /breeze/BeltaroOplEstoqueInventarioInventario/GetTbcFilialByEntitySearchNoAssociations
        [BeltaroOplEstoqueInventarioInventarioControllerAuthorize]
        [Route("GetTbcFilialByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<TbcFilial> GetTbcFilialByEntitySearchNoAssociations(String jEntitySearch) {
            // Same parsing as the method above, routed to the NoAssociations query.
            var jQuery = EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), jEntitySearch);
            return repository.Context.GetTbcFilialByEntitySearchNoAssociations(jQuery, jEntitySearch);
        }

        /// <summary>
        /// GetTbcFilialToExcel
        /// </summary>
        // /breeze/BeltaroOplEstoqueInventarioInventario/GetTbcFilialToExcel
        [HttpPost]
        [Route("GetTbcFilialToExcel")]
        [BeltaroOplEstoqueInventarioInventarioControllerAuthorize]
        public string GetTbcFilialToExcel(string[] parameters) {
            // Expected order: [0] entity search JSON, [1] translated expression text, [2] logical
            // column names. A shorter array throws IndexOutOfRangeException.
            String entitySearchToExport = parameters[0];
            String queryTranslated = parameters[1];
            String logicalNames = parameters[2];
            Dictionary<string, string> logicalNamesArray = logicalNames.ConvertToDictionary();
            var jQuery = EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), entitySearchToExport);
            // Sorting by IdFilialPfj gives the export a fixed row order for either export path.
            IQueryable<TbcFilial> queryable = repository.Context.GetTbcFilialByEntitySearchNoAssociations(jQuery, entitySearchToExport).OrderBy("IdFilialPfj asc");
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.Inventario.TbcFilial", false, false);
            // With names given, only listed properties stay visible. A non-empty value replaces
            // the caption, and Order is the name's position among the dictionary keys. For keys A
            // and B, A gets 0, B gets 1, and every other property is hidden with -1. With no
            // names, the metadata is left as it came.
            if (logicalNamesArray.Count > 0) {
                foreach (var pd in metaData[0].Properties) {
                    pd.IsBrowsable = logicalNamesArray.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !logicalNamesArray[pd.Name].IsNullOrEmpty()) pd.Caption = logicalNamesArray[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(logicalNamesArray.Keys.ToArray(), pd.Name) : -1;
                }
            }
        // Count() runs the query once just to size the export before the data is read.
        if (queryable.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) {
            return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(
            new ExcelExport.EntitiesToExport() {
                Entities = queryable,
                    Metadata = metaData.First(),
                    JExpressionTranslated = queryTranslated
            }));

        }
        else {
        // The paginated export's string result is returned as is, without the Base64 wrapping used
        // in the branch above.
        return ExcelExportPagination<TbcFilial>.CreateExcelDocumentFileMapPath("TbcFilial", new ExcelExportPagination<TbcFilial>.EntitiesToExport() {
                Entities = queryable,
                    Metadata = metaData.First(),
                    JExpressionTranslated = queryTranslated
            });
        }
    }

        /// <summary>
        /// GetTbcFilialToReportXml
        /// </summary>
        // /breeze/BeltaroOplEstoqueInventarioInventario/GetTbcFilialToReportXml
        [HttpPost]
        [Route("GetTbcFilialToReportXml")]
        [BeltaroOplEstoqueInventarioInventarioControllerAuthorize]
        public string GetTbcFilialToReportXml(string[] parameters) {
            // Expected order: [0] report name, [1] entity search JSON, [2] translated expression,
            // [3] logical names, [4] service bus URL, [5] media flag.
            String entitySearchToReport = parameters[0];
            String entitySearch = parameters[1];
            String queryTranslated = parameters[2];
            String logicalNames = parameters[3];
            String serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any case, gives false for null and
            // throws FormatException for other text.
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);
            Dictionary<string, string> logicalNamesArray = logicalNames.ConvertToDictionary();
            // The query is built from parameters[1]; parameters[0] only names the report and its
            // .trdx entry.
            var jQuery = EntitySearch.ParseFromJEntitySearch(typeof(TbcFilial), entitySearch);
            IQueryable<TbcFilial> queryable = repository.Context.GetTbcFilialByEntitySearchNoAssociations(jQuery, entitySearch);
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Opl.Estoque.Inventario.BV.Inventario.TbcFilial", true, false);
            // Same column narrowing as the Excel export: listed names become visible, captions are
            // replaced when given, and order follows key position.
            if (logicalNamesArray.Count > 0) {
                foreach (var pd in metaData[0].Properties) {
                    pd.IsBrowsable = logicalNamesArray.ContainsKey(pd.Name);
                    if (pd.IsBrowsable && !logicalNamesArray[pd.Name].IsNullOrEmpty()) pd.Caption = logicalNamesArray[pd.Name];
                    pd.Order = pd.IsBrowsable ? Array.IndexOf(logicalNamesArray.Keys.ToArray(), pd.Name) : -1;
                }
            }
            BeltaroZip gerar = new BeltaroZip();
            // The report XML does not embed rows. It names the Reports assembly, the
            // InventarioDataSource type and its GetTbcFilial member, and carries the search JSON,
            // translated text, service bus URL and media flag.
            gerar.AddStringContent(entitySearchToReport + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
                ReportName = entitySearchToReport,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Opl.Estoque.Inventario.BV.Reports", // Usar sempre o assembly do projeto de Reports.
                DataSourceFullName = "Beltaro.Opl.Estoque.Inventario.BV.Reports.InventarioDataSource",
                DataSourceObject = "GetTbcFilial",
                JExpressionTranslated = queryTranslated,
                JQueryExpression = entitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The report names these assemblies, so they travel in the same zip as the .trdx
            // entry.
            gerar.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.Reports.dll"));
            gerar.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Opl.Estoque.Inventario.BV.dll"));
            return Convert.ToBase64String(gerar.GetZipBytes());
        }

        /// <summary>
        /// GetSampleTbcFilial
        /// </summary>
        // /breeze/BeltaroOplEstoqueInventarioInventario/GetSampleTbcFilial?details=true
        [BeltaroOplEstoqueInventarioInventarioControllerAuthorize]
        [Route("GetSampleTbcFilial")]
        [HttpGet]
        public IQueryable<TbcFilial> GetSampleTbcFilial(String details) {
            // Passes a null parsed query with an empty search, takes the first 100 rows, and
            // materializes them so the result is an in-memory queryable.
            List<TbcFilial> result = repository.Context.GetTbcFilialByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }


        /// <summary>
        /// Writes go through the same authorization attribute as the reads.
        /// </summary>
        [BeltaroOplEstoqueInventarioInventarioControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle) {
            // The repository applies the Breeze save bundle and produces the result sent back to
            // the client.
            SaveResult retorno = repository.SaveChanges(saveBundle);
            // The context is disposed after the result is captured, while the cached repository
            // field keeps its reference, so this is meant to be the last use of it on this
            // controller instance.
            repository.Context.Dispose();
            return retorno;
        }
    }
}
