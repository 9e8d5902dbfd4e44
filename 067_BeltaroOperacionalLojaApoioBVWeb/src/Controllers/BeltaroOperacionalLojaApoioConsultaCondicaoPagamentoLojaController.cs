/*
 * Exposes a Web API service for querying payment-condition filter records and their lookups,
 * exporting them to Excel or report packages, and saving changes through Breeze. It is guarded by
 * basic authentication, and most data actions also pass a per-action authorization check. Every
 * data action goes through the lazily built repository, whose domain-service context does the
 * querying, metadata and saving; the controller mostly forwards parameters and shapes results.
 * Export actions take a positional string array, run the filtered query, adjust column metadata
 * from a column configuration string, and return Base64 or exporter-produced text. Helper actions
 * return metadata, client code, domain values or zipped assemblies to the caller.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web;
using System.Collections.Generic;
using System.Web.Http.OData.Query;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Newtonsoft.Json;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Breeze.ContextProvider.EF6;
using Newtonsoft.Json.Linq;
using System.Web.Http.Controllers;
using System.Collections.Concurrent;
using System.Security.Claims;
using Microsoft.Data.Edm;
using Microsoft.Data.Edm.Library;
using Beltaro.LinqExtensions.Dynamic;
using System.Web.Http.Filters;
using Beltaro.Operacional.Loja.Apoio.BV;
using Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.Controllers {
    [RoutePrefix("BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLoja")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaController : ApiController {

        /// <summary>
        /// Built on first access and then reused for the life of this controller instance. The
        /// repository is tied to the LnfCondicaoPagamentoFiltro entity type, and its context is
        /// marked secure before any action can use it.
        /// </summary>
        private DataServiceRepository<ConsultaCondicaoPagamentoLojaDomainService> repository { get { if (_repository == null) { _repository = new DataServiceRepository<ConsultaCondicaoPagamentoLojaDomainService>(typeof(LnfCondicaoPagamentoFiltro)); _repository.Context.IsSecure = true; } return _repository; } }
        DataServiceRepository<ConsultaCondicaoPagamentoLojaDomainService> _repository = null;
        public BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaController() {
        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo() {
            // Reports the full names of the Web API assembly, the domain-service assembly and the
            // model assembly; reading the model name forces the repository to be built.
            return new { WebApiAssemblyName = typeof(BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaController).Assembly.FullName, DomainServiceAssemblyName = typeof(ConsultaCondicaoPagamentoLojaDomainService).Assembly.FullName, ModelAssemblyName = repository.Context.GetModelAssemblyName() };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false) {
            // The erp flag is passed straight to the context, which decides what client code comes
            // back; the next three actions follow the same pattern.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false) {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false) {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false) {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false) {
            // The entity name is appended to this service's namespace. The result may cover
            // related classes too, so unless allComposition is true, only entries whose ClassName
            // equals entityName exactly are kept.
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja." + entityName, false, true);
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo() {
            // These are the module, service and action-path parts that the authorize attribute
            // joins with '#' when it checks each protected action.
            return new string[] { "Beltaro.Operacional.Loja.Apoio.BV", "BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLoja", "BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLoja/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities() {
            // Always throws, so a client asking for local entities gets an error instead of a
            // list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath) {
            // Packs the report template located from reportPath, plus the reports and business
            // assemblies from the site's bin folder, into one zip returned as Base64 text.
            var beltaroZip = new Beltaro.Tools.BeltaroZip();

            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource() {
            // Same package as GetTemplateReport but without a template, giving the client only the
            // assemblies.
            var beltaroZip = new Beltaro.Tools.BeltaroZip();

            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames) {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName) {
            return DomainHelper.GetDomainValues(domainName);
        }

        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
             return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch) {
            // Lookups parse the search JSON with the untyped overload and the flag true, while the
            // filter queries below parse it against the LnfCondicaoPagamentoFiltro type and also
            // pass the raw JSON on.
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento() {
             return repository.Context.GetAllLookUpLnfCondicaoPagamento();
        }

        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch) {
            return repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath) {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoFiltro")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltro() {
             return repository.Context.GetLnfCondicaoPagamentoFiltro();
        }

        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoFiltroNoAssociations")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroNoAssociations() {
             return repository.Context.GetLnfCondicaoPagamentoFiltroNoAssociations();
        }

        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoFiltroByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearch(string jEntitySearch) {
            // The parsed search and the original JSON string are both handed to the context; the
            // NoAssociations variant that follows takes the same arguments.
            return repository.Context.GetLnfCondicaoPagamentoFiltroByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        [Route("GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(string jEntitySearch) {
            return repository.Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), jEntitySearch), jEntitySearch);
        }

        [Route("GetLnfCondicaoPagamentoFiltroToExcel")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        public string GetLnfCondicaoPagamentoFiltroToExcel(string[] parameters) {
            // Parameters are positional: 0 is the search JSON, 1 the translated expression handed
            // to the exporter, 2 the column configuration. A shorter array throws
            // IndexOutOfRangeException.
            var expression = parameters[0];
            var jExpressionTranslated = parameters[1];
            var portableConfigDictionary = parameters[2].ConvertToDictionary(",", "[", ":", "]");
            var jExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), expression);
            // Sorting by IdCondicaoPagamentoFiltro ascending, through the dynamic string OrderBy,
            // fixes the row order in the exported sheet.
            var lnfCondicaoPagamentoFiltroQuery = repository.Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(jExpression, expression).OrderBy("IdCondicaoPagamentoFiltro asc");
            var lnfCondicaoPagamentoFiltroMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja.LnfCondicaoPagamentoFiltro");
            // With an empty configuration the metadata is used as returned. Otherwise a property
            // is shown only if its name is a key. It takes the key's value as caption when that
            // value is non-empty, and its Order is its position among the keys, or -1 when hidden.
            // For keys A then B, A gets 0, B gets 1 and every other property is hidden.
            if (portableConfigDictionary.Count > 0) {
                foreach (var p in lnfCondicaoPagamentoFiltroMetadata[0].Properties) {
                    p.IsBrowsable = portableConfigDictionary.ContainsKey(p.Name);
                    if (p.IsBrowsable && !portableConfigDictionary[p.Name].IsNullOrEmpty() ) p.Caption = portableConfigDictionary[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(portableConfigDictionary.Keys.ToArray(), p.Name) : -1;
                }
            }
            // Count() runs the query once to size the export. If rows times visible columns is
            // below maxObjectExcelReturned, the workbook is built in memory and Base64-encoded;
            // otherwise the paged exporter's result string is returned as is. For example, 10,000
            // rows with 20 visible columns is 200,000 cells and stays in memory, while 200,000
            // rows with 12 columns is 2,400,000 cells and takes the paged path.
            var excelContent = lnfCondicaoPagamentoFiltroQuery.Count() * lnfCondicaoPagamentoFiltroMetadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned
                ? Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {new ExcelExport.EntitiesToExport() { Entities = lnfCondicaoPagamentoFiltroQuery, Metadata = lnfCondicaoPagamentoFiltroMetadata.First(), JExpressionTranslated=jExpressionTranslated } }))
                : ExcelExportPagination<LnfCondicaoPagamentoFiltro>.CreateExcelDocumentFileMapPath("LnfCondicaoPagamentoFiltro", new ExcelExportPagination<LnfCondicaoPagamentoFiltro>.EntitiesToExport[] { new ExcelExportPagination<LnfCondicaoPagamentoFiltro>.EntitiesToExport() { Entities = lnfCondicaoPagamentoFiltroQuery, Metadata = lnfCondicaoPagamentoFiltroMetadata.First(), JExpressionTranslated = jExpressionTranslated } });
            return excelContent;

        }

        [Route("GetLnfCondicaoPagamentoFiltroToReportXml")]
        [HttpPost]
        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        public string GetLnfCondicaoPagamentoFiltroToReportXml(string[] parameters) {
            // Positional parameters: 0 report name, 1 search JSON, 2 translated expression, 3
            // column configuration, 4 service-bus URL, 5 media flag. Convert.ToBoolean throws
            // FormatException unless the flag text is True or False.
            var reportName = parameters[0];
            var expression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var portableConfig = parameters[3];
            var serviceBusURL = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var portableConfigDictionary = portableConfig.ConvertToDictionary(",", "[", ":", "]");
            var jExpression = EntitySearch.ParseFromJEntitySearch(typeof(LnfCondicaoPagamentoFiltro), expression);
            var lnfCondicaoPagamentoFiltroQuery = repository.Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(jExpression, expression);
            var lnfCondicaoPagamentoFiltroMetadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja.LnfCondicaoPagamentoFiltro", true);
            // Same column rules as the Excel export: listed names become visible with their
            // captions and key-position order, and all others are hidden with order -1.
            if (portableConfigDictionary.Count > 0) {
                foreach (var p in lnfCondicaoPagamentoFiltroMetadata[0].Properties) {
                    p.IsBrowsable = portableConfigDictionary.ContainsKey(p.Name);
                    if (p.IsBrowsable && !portableConfigDictionary[p.Name].IsNullOrEmpty() ) p.Caption = portableConfigDictionary[p.Name];
                    p.Order = p.IsBrowsable ? Array.IndexOf(portableConfigDictionary.Keys.ToArray(), p.Name) : -1;
                }
            }
            var beltaroZip = new Beltaro.Tools.BeltaroZip();
            // The zip holds a generated report definition named reportName.trdx plus the two
            // assemblies. The definition names the Reports assembly's
            // ConsultaCondicaoPagamentoLojaDataSource class and its GetLnfCondicaoPagamentoFiltro
            // member as data source, and carries the raw search JSON and service-bus URL; no query
            // rows are written into the zip.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { ReportName = reportName,
                Metadata = lnfCondicaoPagamentoFiltroMetadata.First(),
                 DataSourceAssembly="Beltaro.Operacional.Loja.Apoio.BV.Reports",
                 DataSourceFullName= "Beltaro.Operacional.Loja.Apoio.BV.Reports.ConsultaCondicaoPagamentoLojaDataSource",
                 DataSourceObject ="GetLnfCondicaoPagamentoFiltro",
                 JExpressionTranslated = jExpressionTranslated,
                 JQueryExpression = expression,
                 ServiceBusUrl = serviceBusURL,
                 HasMedia = hasMedia
            }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Apoio.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());

        }

        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        [Route("GetSampleLnfCondicaoPagamentoFiltro")]
        [HttpGet]
        public IQueryable<LnfCondicaoPagamentoFiltro> GetSampleLnfCondicaoPagamentoFiltro(string details) {
            // Takes the first 100 unfiltered rows (null search, empty JSON) and materialises them
            // with ToList, so the database query finishes inside this action.
            var result = repository.Context.GetLnfCondicaoPagamentoFiltroByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }

        [BeltaroOperacionalLojaApoioConsultaCondicaoPagamentoLojaControllerAuthorize]
        [HttpPost]
        [Route("SaveChanges")]
        public SaveResult SaveChanges(JObject saveBundle) {
            // Breeze applies the save bundle through the repository, and the context is then
            // disposed, so nothing later in the same controller instance may use
            // repository.Context again.
            SaveResult result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }

        /// <summary>
        /// Cell-count limit, rows multiplied by visible columns, that decides between in-memory and
        /// paged Excel export.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
    }
}
