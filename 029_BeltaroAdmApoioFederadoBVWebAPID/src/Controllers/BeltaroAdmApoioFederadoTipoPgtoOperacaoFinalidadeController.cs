namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Http;
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Beltaro.Adm.Apoio.Federado.BV;
    using Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade;
    using Beltaro.Business.Tools;
    using Beltaro.DataService;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Adm.Apoio.Federado.BV.Domains;
    /// <summary>
    /// TipoPgtoOperacaoFinalidade WEB API interface controller 
    /// </summary>
    [RoutePrefix("BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidade")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeController : ApiController {
        /// <summary>
        /// Estimates the maximum capacity of an Excel object to be returned, set at 2,300,000.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Initializes a new instance of the <see cref="BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeController"/> class.
        /// </summary>
        public BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeController() { }

        /// <summary>
        /// Gets the <see cref="DataServiceRepository{TipoPgtoOperacaoFinalidadeDomainService}"/>.
        /// </summary>
        private DataServiceRepository<TipoPgtoOperacaoFinalidadeDomainService> _repository = null;
        DataServiceRepository<TipoPgtoOperacaoFinalidadeDomainService> repository {
            get {
                if (_repository == null) {
                    _repository = new DataServiceRepository<TipoPgtoOperacaoFinalidadeDomainService>(typeof(LcfTipoPgtoOperacaoFinalidade));
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// Retrieves the assembly info.
        /// </summary>
        /// <returns>
        /// An object representing the assemblies.
        /// </returns>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo() {
            return new {
                ApiAssembly = typeof(BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeController).Assembly.FullName,
                DomainServiceAssembly = typeof(TipoPgtoOperacaoFinalidadeDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// Retrieves the client domain information for the specified ERP.
        /// </summary>
        /// <param name="erp">Optional. Indicates if ERP is used. Default is false.</param>
        /// <returns>An array of strings representing the client domain information.</returns>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false) {
            var resp = repository.Context.GetClientDomains(erp);
            return resp;
        }

        /// <summary>
        /// Retrieves the client service information for the specified ERP.
        /// </summary>
        /// <param name="erp">Optional. Indicates if ERP is used. Default is false.</param>
        /// <returns>An array of strings representing the client service information.</returns>
        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false) {
            var resp = repository.Context.GetClientService(erp);
            return resp;
        }

        /// <summary>
        /// Retrieves the client factory using the given entity name.
        /// </summary>
        /// <param name="entityName">The name of the entity.</param>
        /// <param name="erp">Optional. Specifies whether to include ERP custom methods in the client classes. Default: false.</param>
        /// <returns>A string array containing the generated client code for the client factory.</returns>
        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false) {
            var resp = repository.Context.GetClientFactory(entityName, erp);
            return resp;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            var resp = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return resp;
        }

        /// <summary>
        /// Retrieves the metadata for a specified entity within the Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade namespace.
        /// </summary>
        /// <param name="entityName">The name of the entity. Default is an empty string.</param>
        /// <param name="allComposition">Indicates whether to include all compositions.</param>
        /// <returns>A list of BeltaroEntityReferenceInfo objects containing metadata for the specified entity, optionally filtered by entity name.</returns>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false) {
            List<BeltaroEntityReferenceInfo> lstResult = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade." + entityName, false, true);
            return (allComposition ? lstResult : lstResult.Where(e => e.ClassName == entityName).ToList());
        }

        /// <summary>
        /// Retrieves the security information for the Beltaro.Adm.Apoio.Federado.BV project and the BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidade controller.
        /// </summary>
        /// <returns>An array of strings representing the security information for the project and controller.</returns>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo() {
            return new string[] {
                "Beltaro.Adm.Apoio.Federado.BV",
                "BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidade",
                "BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidade/ActionName",
            };
        }

        /// <summary>
        /// Throws an exception indicating that there are no 'LocalServices' for this service.
        /// </summary>
        /// <returns>
        /// This method does not return a value.
        /// </returns>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities() {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Retrieves the template report as a base64-encoded zip file.
        /// </summary>
        /// <param name="reportPath">The path of the report file.</param>
        /// <returns>
        /// A string representing the template report as a base64-encoded zip file.
        /// </returns>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath) {
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Retrieves the report data source for the specified report.
        /// </summary>
        /// <returns>
        /// A base64 encoded string representing the report data source.
        /// </returns>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource() {
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Retrieves the metadata information for the specified domains.
        /// </summary>
        /// <param name="domainNames">The names of the domains to retrieve information for.</param>
        /// <returns>An array of strings representing the metadata information for the specified domains.</returns>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames) {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Retrieves the domain values for a specified domain name.
        /// </summary>
        /// <param name="domainName">The name of the domain to retrieve values for.</param>
        /// <returns>A dictionary containing the domain values.</returns>
        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName) {
            return DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Retrieves the specified LookUpLcfOperacaoFinalidade.
        /// </summary>
        /// <returns>The retrieved LookUpLcfOperacaoFinalidade.</returns>
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade() {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        /// <summary>
        /// Retrieves a LookUpLcfOperacaoFinalidade entity by entity search.
        /// </summary>
        /// <returns>
        /// The retrieved LookUpLcfOperacaoFinalidade entity.
        /// </returns>
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Retrieves the specified LookUpLjvTipoPgto.
        /// </summary>
        /// <returns>The retrieved LookUpLjvTipoPgto.</returns>
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        [Route("GetAllLookUpLjvTipoPgto")]
        [HttpGet]
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto() {
            return repository.Context.GetAllLookUpLjvTipoPgto();
        }

        /// <summary>
        /// Retrieves a LookUpLjvTipoPgto entity by entity search.
        /// </summary>
        /// <returns>
        /// The retrieved LookUpLjvTipoPgto entity.
        /// </returns>
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLookUpLjvTipoPgtoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpLjvTipoPgtoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Retrieves the Business View metadata properties for a specified entity.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="parentDataPath">Data path of the parent.</param>
        /// <returns>A list containing the Business View metadata properties of the specified entity.</returns>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Retrieves the "LcfTipoPgtoOperacaoFinalidade" based on the given parameters.
        /// </summary>
        /// <returns>
        /// An IQueryable of type LcfTipoPgtoOperacaoFinalidade that represents the queryable result.
        /// </returns>
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfTipoPgtoOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LcfTipoPgtoOperacaoFinalidade> GetLcfTipoPgtoOperacaoFinalidade() {
            return repository.Context.GetLcfTipoPgtoOperacaoFinalidade();
        }

        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfTipoPgtoOperacaoFinalidadeNoAssociations")]
        [HttpGet]
        public IQueryable<LcfTipoPgtoOperacaoFinalidade> GetLcfTipoPgtoOperacaoFinalidadeNoAssociations() {
            return repository.Context.GetLcfTipoPgtoOperacaoFinalidadeNoAssociations();
        }

        /// <summary>
        /// Retrieves an queryable LcfTipoPgtoOperacaoFinalidade entity based on the given entity search criteria.
        /// </summary>
        /// <param name="jEntitySearch">The JSON representation of the entity search criteria.</param>
        /// <returns>An queryable LcfTipoPgtoOperacaoFinalidade entity that matches the entity search criteria.</returns>
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfTipoPgtoOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfTipoPgtoOperacaoFinalidade> GetLcfTipoPgtoOperacaoFinalidadeByEntitySearch(string jEntitySearch) {
            return repository.Context.GetLcfTipoPgtoOperacaoFinalidadeByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfTipoPgtoOperacaoFinalidade), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Retrieves an queryable LcfTipoPgtoOperacaoFinalidade without its associations based on the provided entity search criteria and JSON data.
        /// </summary>
        /// <param name="jEntitySearch">The JSON representation of the entity search criteria.</param>
        /// <returns>An queryable LcfTipoPgtoOperacaoFinalidade without its associations.</returns>
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        [Route("GetLcfTipoPgtoOperacaoFinalidadeByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfTipoPgtoOperacaoFinalidade> GetLcfTipoPgtoOperacaoFinalidadeByEntitySearchNoAssociations(string jEntitySearch) {
            return repository.Context.GetLcfTipoPgtoOperacaoFinalidadeByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfTipoPgtoOperacaoFinalidade), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Retrieves the Excel file for the LcfTipoPgtoOperacaoFinalidade entity.
        /// </summary>
        /// <param name="parameters">The parameters for retrieving the LcfTipoPgtoOperacaoFinalidade entity.</param>
        /// <returns>The Excel file as a base64-encoded string.</returns>
        [Route("GetLcfTipoPgtoOperacaoFinalidadeToExcel")]
        [HttpPost]
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        public string GetLcfTipoPgtoOperacaoFinalidadeToExcel(string[] parameters) {
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string jVisibleColumns = parameters[2];
            Dictionary<string, string> visibleColumns = jVisibleColumns.ConvertToDictionary(",", "[", ":", "]");

            string odataFilter = EntitySearch.ParseFromJEntitySearch(typeof(LcfTipoPgtoOperacaoFinalidade), jEntitySearch, false, false, false);
            var lcfTipoPgtoOperacaoFinalidades = repository.Context.GetLcfTipoPgtoOperacaoFinalidadeByEntitySearchNoAssociations(odataFilter, jEntitySearch).OrderBy("IdTipoPgtoOperacaoFinalidade asc");
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade", false, false);
            if (visibleColumns.Count > 0) {
                foreach (PropertyDefinitions property in metaData[0].Properties) {
                    property.IsBrowsable = visibleColumns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !visibleColumns[property.Name].IsNullOrEmpty()) property.Caption = visibleColumns[property.Name];
                    property.Order = (property.IsBrowsable ? Array.IndexOf(visibleColumns.Keys.ToArray(), property.Name) : -1);
                }
            }

            string result;
            if (lcfTipoPgtoOperacaoFinalidades.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) {
                result = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport { Entities = lcfTipoPgtoOperacaoFinalidades, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated }));
            } else {
                result = ExcelExportPagination<LcfTipoPgtoOperacaoFinalidade>.CreateExcelDocumentFileMapPath("LcfTipoPgtoOperacaoFinalidade", new ExcelExportPagination<LcfTipoPgtoOperacaoFinalidade>.EntitiesToExport { Entities = lcfTipoPgtoOperacaoFinalidades, Metadata = metaData.First(), JExpressionTranslated = jExpressionTranslated });
            }

            return result;
        }

        /// <summary>
        /// Retrieves the report in XML format for the specified parameters.
        /// </summary>
        /// <param name="parameters">The parameters for the report.</param>
        /// <returns>The report in XML format as a base64-encoded string.</returns>
        [Route("GetLcfTipoPgtoOperacaoFinalidadeToReportXml")]
        [HttpPost]
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        public string GetLcfTipoPgtoOperacaoFinalidadeToReportXml(string[] parameters) {
            string reportName = parameters[0];
            string jEntitySearch = parameters[1];
            string jExpressionTranslated = parameters[2];
            string jVisibleColumns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> visibleColumns = jVisibleColumns.ConvertToDictionary(",", "[", ":", "]");

            string odataFilter = EntitySearch.ParseFromJEntitySearch(typeof(LcfTipoPgtoOperacaoFinalidade), jEntitySearch, false, false, false);
            var lcfTipoPgtoOperacaoFinalidades = repository.Context.GetLcfTipoPgtoOperacaoFinalidadeByEntitySearchNoAssociations(odataFilter, jEntitySearch);
            List<BeltaroEntityReferenceInfo> metaData = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade.LcfTipoPgtoOperacaoFinalidade", true, false);
            if (visibleColumns.Count > 0) {
                foreach (PropertyDefinitions property in metaData[0].Properties) {
                    property.IsBrowsable = visibleColumns.ContainsKey(property.Name);
                    if (property.IsBrowsable && !visibleColumns[property.Name].IsNullOrEmpty()) property.Caption = visibleColumns[property.Name];
                    property.Order = (property.IsBrowsable ? Array.IndexOf(visibleColumns.Keys.ToArray(), property.Name) : -1);
                }
            }

            var beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports",
                DataSourceFullName = "Beltaro.Adm.Apoio.Federado.BV.Reports.TipoPgtoOperacaoFinalidadeDataSource",
                DataSourceObject = "GetLcfTipoPgtoOperacaoFinalidade",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        /// <summary>
        /// Retrieves a sample of LcfTipoPgtoOperacaoFinalidade.
        /// </summary>
        /// <param name="details">Indicates whether to include details.</param>
        /// <returns>An IQueryable of LcfTipoPgtoOperacaoFinalidade.</returns>
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        [Route("GetSampleLcfTipoPgtoOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LcfTipoPgtoOperacaoFinalidade> GetSampleLcfTipoPgtoOperacaoFinalidade(string details) {
            // The sample is limited to the first 100 records,
            // because samples are always executed when accessed through the Beltaro Catalog
            var lcfTipoPgtoOperacaoFinalidades = repository.Context.GetLcfTipoPgtoOperacaoFinalidadeByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return lcfTipoPgtoOperacaoFinalidades.ToList().AsQueryable();
        }

        /// <summary>
        /// Saves changes to the database.
        /// </summary>
        /// <param name="saveBundle">A JSON object containing the changes to be saved.</param>
        /// <returns>A SaveResult indicating the result of the save operation.</returns>
        [BeltaroAdmApoioFederadoTipoPgtoOperacaoFinalidadeControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle) {
            SaveResult result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }
    }
}
