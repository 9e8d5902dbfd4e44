/*
 * Serves LnfStatusNotaFiscalDome log records and two lookup lists to a Breeze client under the
 * BeltaroAdmNfConsultaLogIntegracaoDome route prefix. It also supplies that client with metadata,
 * domain values, security names and report or spreadsheet exports. All data actions go through one
 * DataServiceRepository whose domain service is created lazily, with IsSecure set, on first use.
 * Query actions parse a JSON entity search and hand it to the service. The Excel and report
 * actions take positional string arrays, reshape the entity metadata to the columns the client
 * chose, and return file content as text. SaveChanges applies a Breeze save bundle and then
 * disposes the service.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Net.Http;
using System.Collections.Generic;
using Beltaro.DataService;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.NF.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroAdmNfConsultaLogIntegracaoDome")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmNfConsultaLogIntegracaoDomeController : ApiController
    {
        /// <summary>
        /// Cell budget for the Excel export: when rows times visible columns fall below this value
        /// the file is built in one pass, and larger results go to the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        private DataServiceRepository<ConsultaLogIntegracaoDomeDomainService> _repository = null;

        /// <summary>
        /// Created on first access with LnfStatusNotaFiscalDome as the repository's entity type.
        /// Later calls on the same controller instance reuse it and its context.
        /// </summary>
        private DataServiceRepository<ConsultaLogIntegracaoDomeDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ConsultaLogIntegracaoDomeDomainService>(new[] { typeof(LnfStatusNotaFiscalDome) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reports the assembly full names, so a client can match the controller, business and
            // model assemblies it talks to.
            return new
            {
                UIAssemblyName = typeof(BeltaroAdmNfConsultaLogIntegracaoDomeController).Assembly.FullName,
                BMAssemblyName = typeof(ConsultaLogIntegracaoDomeDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed straight to the service and defaults to false when the query
            // string omits it.
            var res = repository.Context.GetClientDomains(erp);
            return res;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] modelService = repository.Context.GetClientService(erp);
            return modelService;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] modelService = repository.Context.GetClientFactory(entityName, erp);
            return modelService;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] modelService = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return modelService;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The lookup key is the ConsultaLogIntegracaoDome namespace, then a dot, then
            // entityName; for example, LnfStatusNotaFiscalDome gives
            // Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome." + entityName, false, true);
            // With allComposition the whole returned list goes back. Otherwise only entries whose
            // ClassName equals entityName survive, so related entries are dropped.
            return (allComposition) ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // The three names match the parts of the permission key built by the authorize
            // attribute. The literal text ActionName appears where that attribute inserts the real
            // action name.
            string[] retorno = new string[3] {
                "Beltaro.Adm.NF.BV",
                "BeltaroAdmNfConsultaLogIntegracaoDome",
                "BeltaroAdmNfConsultaLogIntegracaoDome/ActionName"
                };
            return retorno;
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws: the service has no local services to list, and the Portuguese message
            // states that there are no LocalServices for this service.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the report template with the Reports and business assemblies from the site bin
            // folder into one zip, returned as Base64 text.
            Beltaro.Tools.BeltaroZip beltaroZip = new Beltaro.Tools.BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same packing as GetTemplateReport but without a template: the zip holds only the two
            // assemblies.
            Beltaro.Tools.BeltaroZip beltaroZip = new Beltaro.Tools.BeltaroZip();
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Beltaro.Adm.NF.BV.Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Beltaro.Adm.NF.BV.Domains.DomainHelper.GetDomainValues(domainName);
        }

        [BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize]
        [Route("GetAllLookUpTbcPfjDestinatario")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjDestinatario> GetAllLookUpTbcPfjDestinatario()
        {
            return repository.Context.GetAllLookUpTbcPfjDestinatario();
        }

        [BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize]
        [Route("GetLookUpTbcPfjDestinatarioByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjDestinatario> GetLookUpTbcPfjDestinatarioByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookups parse the search with the two-argument ParseFromJEntitySearch overload, not
            // the typed one the record queries use. They also pass the property name through.
            return repository.Context.GetLookUpTbcPfjDestinatarioByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize]
        [Route("GetAllLookUpTbcPfjEmissor")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjEmissor> GetAllLookUpTbcPfjEmissor()
        {
            return repository.Context.GetAllLookUpTbcPfjEmissor();
        }

        [BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize]
        [Route("GetLookUpTbcPfjEmissorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfjEmissor> GetLookUpTbcPfjEmissorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcPfjEmissorByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }


        [BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize]
        [Route("GetLnfStatusNotaFiscalDome")]
        [HttpGet]
        public IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDome()
        {
            return repository.Context.GetLnfStatusNotaFiscalDome();
        }

        [BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize]
        [Route("GetLnfStatusNotaFiscalDomeNoAssociations")]
        [HttpGet]
        public IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDomeNoAssociations()
        {
            return repository.Context.GetLnfStatusNotaFiscalDomeNoAssociations();
        }

        [BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize]
        [Route("GetLnfStatusNotaFiscalDomeByEntitySearch")]
        [HttpGet]
        public IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDomeByEntitySearch(string jEntitySearch)
        {
            // The parsed search and its raw JSON text both go to the service.
            return repository.Context.GetLnfStatusNotaFiscalDomeByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfStatusNotaFiscalDome), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize]
        [Route("GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LnfStatusNotaFiscalDome> GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfStatusNotaFiscalDome), jEntitySearch, false, false, false), jEntitySearch);
        }

        [Route("GetLnfStatusNotaFiscalDomeToExcel")]
        [HttpPost]
        [BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize]
        public string GetLnfStatusNotaFiscalDomeToExcel([FromBody] string[] parameters)
        {
            // The body is positional: [0] the JSON search, [1] the translated expression text, [2]
            // the chosen columns. An array with fewer than three entries throws
            // IndexOutOfRangeException.
            var results = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jDomainsTranslated = parameters[2];
            // The column list is turned into a name-to-caption dictionary using comma, bracket and
            // colon separators.
            var domainsTranslated = jDomainsTranslated.ConvertToDictionary(",", "[", ":", "]");

            // Sorted by Id ascending through the dynamic LINQ string overload, so the exported
            // rows keep a stable order.
            IQueryable<LnfStatusNotaFiscalDome> objsQuery = repository.Context.GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfStatusNotaFiscalDome), results, false, false, false), results).OrderBy("Id asc");

            List<Beltaro.Tools.BeltaroEntityReferenceInfo> metadatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome", false, false);
            // With no chosen columns the metadata is left as returned. Otherwise each property is
            // shown only if named in the dictionary, takes a non-empty caption from it, and gets
            // its key position as Order. For example, keys Status then Data give Order 0 and 1,
            // while every other property is hidden with -1.
            if (domainsTranslated.Count > 0) {
                foreach (Beltaro.Tools.PropertyDefinitions prop in metadatas[0].Properties) {
                    prop.IsBrowsable = domainsTranslated.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !String.IsNullOrEmpty(domainsTranslated[prop.Name]))
                        prop.Caption = domainsTranslated[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(domainsTranslated.Keys.ToArray(), prop.Name) : -1;
                }
            }


            string retorno;
            // Count() runs the query once just to size the export. Example: 100000 rows with 20
            // visible columns is 2000000 cells and uses the single-pass export; with 25 columns it
            // is 2500000 and goes to pagination.
            if (objsQuery.Count() * metadatas[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned) {
                retorno = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Beltaro.Tools.ExcelExport.EntitiesToExport[] { new Beltaro.Tools.ExcelExport.EntitiesToExport() { Entities = objsQuery, Metadata = metadatas.First(), JExpressionTranslated = jExpressionTranslated } }));
            } else {
                // The paginated exporter's string is returned as is, without the Base64 encoding
                // applied to the single-pass bytes.
                retorno = Beltaro.Tools.ExcelExportPagination<LnfStatusNotaFiscalDome>.CreateExcelDocumentFileMapPath("LnfStatusNotaFiscalDome", new Beltaro.Tools.ExcelExportPagination<LnfStatusNotaFiscalDome>.EntitiesToExport[] { new Beltaro.Tools.ExcelExportPagination<LnfStatusNotaFiscalDome>.EntitiesToExport() { Entities = objsQuery, Metadata = metadatas.First(), JExpressionTranslated = jExpressionTranslated } });
            }

            return retorno;
        }

        [Route("GetLnfStatusNotaFiscalDomeToReportXml")]
        [HttpPost]
        [BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize]
        public string GetLnfStatusNotaFiscalDomeToReportXml([FromBody] string[] parameters)
        {
            // Six positional entries are required: report name, JSON search, translated
            // expression, chosen columns, service bus URL and a media flag. Convert.ToBoolean
            // throws FormatException unless the last entry reads True or False; a null gives
            // false.
            var reportName = parameters[0];
            var results = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jDomainsTranslated = parameters[3];
            var serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var domainsTranslated = jDomainsTranslated.ConvertToDictionary(",", "[", ":", "]");

            // Unlike the Excel export, no ordering is applied here.
            IQueryable<LnfStatusNotaFiscalDome> objsQuery = repository.Context.GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LnfStatusNotaFiscalDome), results, false, false, false), results);

            // Metadata is requested with the first flag true here and false in the Excel export;
            // the column reshaping that follows is the same.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> metadatas = repository.Context.GetMetaDataObject("Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome", true, false);
            if (domainsTranslated.Count > 0) {
                foreach (Beltaro.Tools.PropertyDefinitions prop in metadatas[0].Properties) {
                    prop.IsBrowsable = domainsTranslated.ContainsKey(prop.Name);
                    if (prop.IsBrowsable && !String.IsNullOrEmpty(domainsTranslated[prop.Name]))
                        prop.Caption = domainsTranslated[prop.Name];
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(domainsTranslated.Keys.ToArray(), prop.Name) : -1;
                }
            }

            Beltaro.Tools.BeltaroZip beltaroZip = new Beltaro.Tools.BeltaroZip();
            // The generated report XML goes into the zip as reportName.trdx. It points at the
            // ConsultaLogIntegracaoDomeDataSource type and its GetLnfStatusNotaFiscalDome member
            // in the Reports assembly, and both assemblies follow it into the zip.
            beltaroZip.AddStringContent(reportName + ".trdx", Beltaro.Tools.ReportExport.CreateXmlReport(new Beltaro.Tools.ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadatas.First(), DataSourceAssembly = "Beltaro.Adm.NF.BV.Reports", DataSourceFullName = "Beltaro.Adm.NF.BV.Reports.ConsultaLogIntegracaoDomeDataSource", DataSourceObject = "GetLnfStatusNotaFiscalDome", JExpressionTranslated = jExpressionTranslated, JQueryExpression = results, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.Reports.dll"));
            beltaroZip.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.NF.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize]
        [Route("GetSampleLnfStatusNotaFiscalDome")]
        [HttpGet]
        public IQueryable<LnfStatusNotaFiscalDome> GetSampleLnfStatusNotaFiscalDome(string details)
        {
            // Returns at most the first 100 records of an unfiltered search, materialized into a
            // list.
            List<LnfStatusNotaFiscalDome> references = repository.Context.GetLnfStatusNotaFiscalDomeByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return references.AsQueryable();
        }

        [BeltaroAdmNfConsultaLogIntegracaoDomeControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public Breeze.ContextProvider.SaveResult SaveChanges(JObject saveBundle)
        {
            // Breeze applies the save bundle through the repository. The domain service is
            // disposed afterwards, before the save result is returned.
            var rgs = repository.SaveChanges(saveBundle as JObject);
            repository.Context.Dispose();
            return rgs;
        }
    }
}
