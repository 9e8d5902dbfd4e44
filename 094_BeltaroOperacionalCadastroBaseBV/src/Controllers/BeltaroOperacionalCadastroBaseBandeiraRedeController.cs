/*
 * Exposes the TbcBandeiraRede entity over Breeze Web API routes under the
 * BeltaroOperacionalCadastroBaseBandeiraRede prefix. These cover metadata and client-script
 * lookups, queries with optional entity-search filters, Excel and report exports, and saving
 * change bundles. Every data route goes through one lazily built repository whose context is
 * marked secure before first use. The two export routes share one sequence: parse the search JSON,
 * query without associations, load the entity metadata, then rewrite column visibility, captions
 * and order from the user's caption list before rendering. Report and template routes return zip
 * archives as base64 text, bundling two assemblies from the site's bin folder.
 */
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.Controllers {
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Beltaro.Data;
    using Beltaro.DataService;
    using Beltaro.Operacional.CadastroBase.BV.BandeiraRede;
    using Beltaro.Operacional.CadastroBase.BV.Domains;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;

    [RoutePrefix("BeltaroOperacionalCadastroBaseBandeiraRede")]
    [BreezeController]
    public class BeltaroOperacionalCadastroBaseBandeiraRedeController : ApiController {
        /// <summary>
        /// Backing field for the lazily created repository; it stays null until the repository
        /// property is first read, so routes that never touch data build nothing.
        /// </summary>
        private DataServiceRepository<BandeiraRedeDomainService> _repository = null;
        /// <summary>
        /// Threshold on rows times visible columns in the Excel export; at or above it the export
        /// switches to the paginated writer. Example: 50,000 rows with 46 visible columns gives
        /// 2,300,000, which takes the paginated path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        private DataServiceRepository<BandeiraRedeDomainService> repository {
            get {
                if (_repository == null) {
                    // Built once per controller instance for the TbcBandeiraRede entity type, and
                    // IsSecure is set right after, before any caller can use the context.
                    _repository = new DataServiceRepository<BandeiraRedeDomainService>(typeof(TbcBandeiraRede));
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        public BeltaroOperacionalCadastroBaseBandeiraRedeController() : 
                base() {
        }
        [RouteAttribute("AssemblyInfo")]
        [HttpGetAttribute()]
        public object AssemblyInfo() {
            // Reports the full names of the controller assembly and the domain service assembly,
            // plus the model assembly name the context gives, as an anonymous object that Web API
            // serializes.
            return new {
                serviceAssembly = typeof(BeltaroOperacionalCadastroBaseBandeiraRedeController).Assembly.FullName,
                dataModelAssembly = typeof(BandeiraRedeDomainService).Assembly.FullName,
                entityframeworkAssembly = repository.Context.GetModelAssemblyName()
            };
        }
        [RouteAttribute("GetClientDomains")]
        [HttpGetAttribute()]
        public string[] GetClientDomains(bool erp = false) {
            // This lookup and the three below each pass their arguments straight to the same-named
            // context method and return its strings unchanged.
            string[] resultValue = repository.Context.GetClientDomains(erp);
            return resultValue;
        }
        [RouteAttribute("GetClientService")]
        [HttpGetAttribute()]
        public string[] GetClientService(bool erp = false) {
            string[] resultValue = repository.Context.GetClientService(erp);
            return resultValue;
        }
        [RouteAttribute("GetClientFactory")]
        [HttpGetAttribute()]
        public string[] GetClientFactory(string entityName, bool erp = false) {
            string[] resultValue = repository.Context.GetClientFactory(entityName, erp);
            return resultValue;
        }
        [RouteAttribute("GetClientFactoryCustomEvents")]
        [HttpGetAttribute()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            string[] resultValue = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return resultValue;
        }
        [RouteAttribute("GetMetaData")]
        [HttpGetAttribute()]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false) {
            // The entity name is appended to the BandeiraRede namespace, so "TbcBandeiraRede"
            // looks up "Beltaro.Operacional.CadastroBase.BV.BandeiraRede.TbcBandeiraRede".
            var resultValue = repository.Context.GetMetaDataObject(("Beltaro.Operacional.CadastroBase.BV.BandeiraRede." + entityName), false, true);
            // With allComposition false, only entries whose ClassName equals the bare entity name
            // are kept; with true, every entry the context returned is passed back.
            return ((allComposition == true) ? resultValue : resultValue.Where((e) => (e.ClassName == entityName)).ToList());
        }
        [RouteAttribute("GetSecurityInfo")]
        [HttpGetAttribute()]
        public System.String[] GetSecurityInfo() {
            // These three strings match the pieces the authorize attribute joins with "#" for its
            // check, except that the last one holds the literal ActionName where the attribute
            // puts the real action name.
            return new string[] {
                    "Beltaro.Operacional.CadastroBase.BV",
                    "BeltaroOperacionalCadastroBaseBandeiraRede",
                    "BeltaroOperacionalCadastroBaseBandeiraRede/ActionName"
            };
        }
        [RouteAttribute("GetEntities")]
        [HttpGetAttribute()]
        public object[] GetEntities() {
            // Always throws, so every call to this route ends in an error response.
            throw (new Exception("Não há \'LocalServices\' para este serviço."));
        }
        [RouteAttribute("GetTemplateReport")]
        [HttpGetAttribute()]
        public string GetTemplateReport(string reportPath) {
            // Zips the resolved template file with the reports and domain assemblies from bin,
            // then returns the archive bytes as base64 text; GetReportDataSource and the report
            // export add the same two assemblies.
            BeltaroZip files = new BeltaroZip();
            files.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            files.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            files.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(files.GetZipBytes());
        }
        [RouteAttribute("GetReportDataSource")]
        [HttpGetAttribute()]
        public string GetReportDataSource() {
            BeltaroZip files = new BeltaroZip();
            files.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            files.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(files.GetZipBytes());
        }
        [RouteAttribute("GetDomainsInfo")]
        [HttpGetAttribute()]
        public string[] GetDomainsInfo(string domainNames) {
            // Domain lookups bypass the repository and go to DomainHelper directly.
            return DomainHelper.GetDomainsInfo(domainNames);
        }
        [RouteAttribute("GetDomainValues")]
        [HttpGetAttribute()]
        public Dictionary<string, string> GetDomainValues(string domainName) {
            return DomainHelper.GetDomainValues(domainName);
        }
        [RouteAttribute("GetBmEntityProperties")]
        [HttpGetAttribute()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        [RouteAttribute("GetTbcBandeiraRede")]
        [HttpGetAttribute()]
        public IQueryable<TbcBandeiraRede> GetTbcBandeiraRede() {
            // Returned as an IQueryable so the Breeze query options sent by the client can still
            // be applied before it runs.
            IQueryable<TbcBandeiraRede> objReturn = repository.Context.GetTbcBandeiraRede();
            return objReturn;
        }
        [RouteAttribute("GetTbcBandeiraRedeNoAssociations")]
        [HttpGetAttribute()]
        public IQueryable<TbcBandeiraRede> GetTbcBandeiraRedeNoAssociations() {
            IQueryable<TbcBandeiraRede> objReturn = repository.Context.GetTbcBandeiraRedeNoAssociations();
            return objReturn;
        }
        [RouteAttribute("GetTbcBandeiraRedeByEntitySearch")]
        [HttpGetAttribute()]
        public IQueryable<TbcBandeiraRede> GetTbcBandeiraRedeByEntitySearch(string jEntitySearch) {
            // The search JSON is parsed into an EntitySearch for TbcBandeiraRede, and the raw text
            // is passed alongside it; the NoAssociations variant below takes the same pair.
            IQueryable<TbcBandeiraRede> objReturn = repository.Context.GetTbcBandeiraRedeByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(TbcBandeiraRede), jEntitySearch), jEntitySearch);
            return objReturn;
        }
        [RouteAttribute("GetTbcBandeiraRedeByEntitySearchNoAssociations")]
        [HttpGetAttribute()]
        public IQueryable<TbcBandeiraRede> GetTbcBandeiraRedeByEntitySearchNoAssociations(string jEntitySearch) {
            IQueryable<TbcBandeiraRede> objReturn = repository.Context.GetTbcBandeiraRedeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(TbcBandeiraRede), jEntitySearch), jEntitySearch);
            return objReturn;
        }
        [RouteAttribute("GetTbcBandeiraRedeToExcel")]
        [HttpPostAttribute()]
        public string GetTbcBandeiraRedeToExcel(string[] parameters) {
            // Parameters are positional: search JSON, translated expression text, then the column
            // caption list. An array shorter than three throws IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var jExpression = parameters[1];
            var columnPropertiesCaption = parameters[2];
            // The caption list is parsed with the separators given here into a map keyed by
            // property name.
            var columnPropertiesCaptionDict = columnPropertiesCaption.ConvertToDictionary(",", "[", ":", "]");
            var thisEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcBandeiraRede), jEntitySearch);
            // Rows come out in ascending IdBandeiraRedeCadastro order through a dynamic LINQ sort
            // string, which must name a real property of the entity.
            IQueryable<TbcBandeiraRede> objReturn = repository.Context.GetTbcBandeiraRedeByEntitySearchNoAssociations(thisEntitySearch, jEntitySearch).OrderBy("IdBandeiraRedeCadastro asc");
            List<BeltaroEntityReferenceInfo> thisMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.BandeiraRede.TbcBandeiraRede", false, false);
            // Ajeitar o nome das colunas de acordo com o lance do usuário
            if (columnPropertiesCaptionDict.Count > 0) {
                // When captions were sent, only listed properties stay visible. A listed name with
                // a non-empty caption takes that caption, while one with an empty caption keeps
                // its metadata caption. Each visible property's Order is its position among the
                // map keys, and hidden ones get -1. Example: keys Nome then Codigo give Nome order
                // 0 and Codigo order 1. With an empty map the metadata is used unchanged.
                foreach (PropertyDefinitions thisProp in thisMetaData[0].Properties) {
                    thisProp.IsBrowsable = columnPropertiesCaptionDict.ContainsKey(thisProp.Name);
                    if ((thisProp.IsBrowsable == true) && (!columnPropertiesCaptionDict[thisProp.Name].IsNullOrEmpty()))
                        thisProp.Caption = columnPropertiesCaptionDict[thisProp.Name];
                    thisProp.Order = ((thisProp.IsBrowsable == true) ? Array.IndexOf(columnPropertiesCaptionDict.Keys.ToArray(), thisProp.Name) : -1);
                }
            }
            // Count() runs the filtered query once just to size the export, and the export then
            // enumerates the same query again.
            var outPutMustBeSegmented = ((objReturn.Count() * thisMetaData[0].Properties.Count((p) => (p.IsBrowsable == true))) >= maxObjectExcelReturned);
            // Below the threshold the whole workbook is built in memory and returned as base64.
            // Otherwise the pagination helper is used, and the string it produces for the name
            // "TbcBandeiraRede" is returned as is.
            var resultValue = (!outPutMustBeSegmented) ?
                    Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = objReturn, Metadata = thisMetaData.First(), JExpressionTranslated = jExpression })) :
                    ExcelExportPagination<TbcBandeiraRede>.CreateExcelDocumentFileMapPath("TbcBandeiraRede", new ExcelExportPagination<TbcBandeiraRede>.EntitiesToExport { Entities = objReturn, Metadata = thisMetaData.First(), JExpressionTranslated = jExpression });
            return resultValue;
        }
        [RouteAttribute("GetTbcBandeiraRedeToReportXml")]
        [HttpPostAttribute()]
        public string GetTbcBandeiraRedeToReportXml(string[] parameters) {
            // Six positional parameters: report name, search JSON, translated expression, caption
            // list, service bus URL and a media flag.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpression = parameters[2];
            var columnPropertiesCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and returns false for
            // null; any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var columnPropertiesCaptionDict = columnPropertiesCaption.ConvertToDictionary(",", "[", ":", "]");
            var thisEntitySearch = EntitySearch.ParseFromJEntitySearch(typeof(TbcBandeiraRede), jEntitySearch);
            // Unlike the Excel export, no sort is applied to this query.
            IQueryable<TbcBandeiraRede> objReturn = repository.Context.GetTbcBandeiraRedeByEntitySearchNoAssociations(thisEntitySearch, jEntitySearch);
            List<BeltaroEntityReferenceInfo> thisMetaData = repository.Context.GetMetaDataObject("Beltaro.Operacional.CadastroBase.BV.BandeiraRede.TbcBandeiraRede", true, false);
            // Ajeitar o nome das colunas de acordo com o lance do usuário
            if (columnPropertiesCaptionDict.Count > 0) {
                foreach (PropertyDefinitions thisProp in thisMetaData[0].Properties) {
                    thisProp.IsBrowsable = columnPropertiesCaptionDict.ContainsKey(thisProp.Name);
                    if ((thisProp.IsBrowsable == true) && (!columnPropertiesCaptionDict[thisProp.Name].IsNullOrEmpty()))
                        thisProp.Caption = columnPropertiesCaptionDict[thisProp.Name];
                    thisProp.Order = ((thisProp.IsBrowsable == true) ? Array.IndexOf(columnPropertiesCaptionDict.Keys.ToArray(), thisProp.Name) : -1);
                }
            }
            BeltaroZip zipFilesReport = new BeltaroZip();
            // The generated report definition is stored in the zip as the report name plus
            // ".trdx". It names BandeiraRedeDataSource and its GetTbcBandeiraRede member as the
            // data source, and it carries the search JSON, expression, service bus URL and media
            // flag.
            zipFilesReport.AddStringContent((reportName + ".trdx"), ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName,
                Metadata = thisMetaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.CadastroBase.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.CadastroBase.BV.Reports.BandeiraRedeDataSource",
                DataSourceObject = "GetTbcBandeiraRede",
                JExpressionTranslated = jExpression,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The same two bin assemblies as in the template route go into the archive with the
            // definition.
            zipFilesReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.Reports.dll"));
            zipFilesReport.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.CadastroBase.BV.dll"));
            return Convert.ToBase64String(zipFilesReport.GetZipBytes());
        }
        [RouteAttribute("GetSampleTbcBandeiraRede")]
        [HttpGetAttribute()]
        public IQueryable<TbcBandeiraRede> GetSampleTbcBandeiraRede(string details) {
            // Takes the first 100 unfiltered records and materializes them with ToList, so the
            // query runs here and the route returns an in-memory queryable.
            var objReturn = repository.Context.GetTbcBandeiraRedeByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return objReturn.AsQueryable<TbcBandeiraRede>();
        }
        [RouteAttribute("SaveChanges")]
        [HttpPostAttribute()]
        public SaveResult SaveChanges(JObject saveBundle) {
            // The repository applies the Breeze save bundle and produces the SaveResult, and the
            // context is disposed straight after so it does not outlive the save.
            SaveResult resultValue = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return resultValue;
        }
    }
}
