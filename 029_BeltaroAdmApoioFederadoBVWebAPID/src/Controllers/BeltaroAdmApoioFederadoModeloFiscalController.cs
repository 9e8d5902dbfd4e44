/*
 * Exposes LcfModeloFiscal data from ModeloFiscalDomainService over Web API routes under the
 * BeltaroAdmApoioFederadoModeloFiscal prefix, with Breeze handling queries and saves. Actions that
 * need data reach the domain service through one lazily built repository, so a controller instance
 * shares one context across its calls; SaveChanges disposes that context and must be its last use.
 * Metadata and client-generation actions forward straight to the context. Query actions parse a
 * JSON entity search and return IQueryable results. The Excel and report actions combine a
 * filtered query with entity metadata, reshaped by the caller's selected columns, into a Base64
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Adm.Apoio.Federado.BV.Domains;
using System.ServiceModel.DomainServices.Server;
using Breeze.ContextProvider;
using Beltaro.LinqExtensions.Dynamic;
using System.Net.Http;

namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// The class-level filter attribute covers every action, while the authorize attribute is added
    /// action by action, so actions without it, such as GetMetaData or GetDomainValues, skip the
    /// per-action permission check.
    /// </summary>
    [RoutePrefix("BeltaroAdmApoioFederadoModeloFiscal")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroAdmApoioFederadoModeloFiscalController : ApiController
    {
        /// <summary>
        /// Upper bound on rows times visible columns for building the Excel workbook in memory; at
        /// or above it GetLcfModeloFiscalToExcel switches to the paginated exporter.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Created on first use and reused for the rest of this controller instance, with
        /// LcfModeloFiscal as the only entity type it is built with.
        /// </summary>
        DataServiceRepository<ModeloFiscalDomainService> _repository = null;        
        DataServiceRepository<ModeloFiscalDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ModeloFiscalDomainService>(new Type[] { typeof(LcfModeloFiscal) });
                    // IsSecure is set before the repository is first returned, so every caller
                    // sees a context with it switched on.
                    _repository.Context.IsSecure = true;
                }

                return _repository;
            }
        }

        public BeltaroAdmApoioFederadoModeloFiscalController()
        {
        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reading repository here builds it if needed; the model assembly name comes from the
            // context, the other two from the loaded types.
            return new
            {
                AssemblyInfo = typeof(BeltaroAdmApoioFederadoModeloFiscalController).Assembly.FullName,
                DSAssemblyInfo = typeof(ModeloFiscalDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var ret = repository.Context.GetClientDomains(erp);
            return ret;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var ret = repository.Context.GetClientService(erp);
            return ret;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var ret = repository.Context.GetClientFactory(entityName, erp);
            return ret;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var ret = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return ret;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the ModeloFiscal namespace; with allComposition false
            // only entries whose ClassName equals entityName are kept, so an empty entityName
            // keeps only entries with an empty ClassName.
            var ret = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal." + entityName, false, true);
            return allComposition ? ret : ret.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // The second and third entries match the parts the authorize attribute joins with '#',
            // with ActionName standing where the attribute puts the real action name.
            return new string[] { "Beltaro.Adm.Apoio.Federado.BV", "BeltaroAdmApoioFederadoModeloFiscal", "BeltaroAdmApoioFederadoModeloFiscal/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so every call fails with the message that this service has no
            // 'LocalServices'.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Zips the template resolved from reportPath with two assemblies from the site's bin
            // folder and returns the zip as Base64; GetReportDataSource builds the same zip
            // without the template.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        [BeltaroAdmApoioFederadoModeloFiscalControllerAuthorize]
        [Route("GetAllLookUpGeoPais")]
        [HttpGet]
        public IQueryable<LookUpGeoPais> GetAllLookUpGeoPais()
        {
            return repository.Context.GetAllLookUpGeoPais();
        }

        [BeltaroAdmApoioFederadoModeloFiscalControllerAuthorize]
        [Route("GetLookUpGeoPaisByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGeoPais> GetLookUpGeoPaisByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGeoPaisByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroAdmApoioFederadoModeloFiscalControllerAuthorize]
        [Route("GetLcfModeloFiscal")]
        [HttpGet]
        public IQueryable<LcfModeloFiscal> GetLcfModeloFiscal()
        {
            return repository.Context.GetLcfModeloFiscal();
        }

        [BeltaroAdmApoioFederadoModeloFiscalControllerAuthorize]
        [Route("GetLcfModeloFiscalNoAssociations")]
        [HttpGet]
        public IQueryable<LcfModeloFiscal> GetLcfModeloFiscalNoAssociations()
        {
            return repository.Context.GetLcfModeloFiscalNoAssociations();
        }

        [BeltaroAdmApoioFederadoModeloFiscalControllerAuthorize]
        [Route("GetLcfModeloFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<LcfModeloFiscal> GetLcfModeloFiscalByEntitySearch(string jEntitySearch)
        {
            // The search is passed twice, parsed against the LcfModeloFiscal type and as raw JSON
            // text; the NoAssociations variant below is called the same way.
            return repository.Context.GetLcfModeloFiscalByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(LcfModeloFiscal), jEntitySearch), jEntitySearch);
        }

        [BeltaroAdmApoioFederadoModeloFiscalControllerAuthorize]
        [Route("GetLcfModeloFiscalByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<LcfModeloFiscal> GetLcfModeloFiscalByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLcfModeloFiscalByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(LcfModeloFiscal), jEntitySearch), jEntitySearch);
        }

        [Route("GetLcfModeloFiscalToExcel")]
        [HttpPost]
        [BeltaroAdmApoioFederadoModeloFiscalControllerAuthorize]
        public string GetLcfModeloFiscalToExcel(string[] parameters)
        {
            // parameters is positional: search JSON, translated filter expression, selected
            // properties; fewer than three entries throws IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var jSelectedProperties = parameters[2];

            // Keys are property names, values optional captions; an empty dictionary leaves the
            // metadata as the context returns it.
            Dictionary<string, string> arrSelectedProperties = jSelectedProperties.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(LcfModeloFiscal), jEntitySearch);
            // The string-based dynamic LINQ OrderBy sorts the unassociated query by
            // IdModeloFiscal, so exported rows come in key order.
            var data = repository.Context.GetLcfModeloFiscalByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch).OrderBy("IdModeloFiscal asc");
            // The first flag is false here and true in the report action; only the first metadata
            // entry is reshaped and exported.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.LcfModeloFiscal", false, false);
            if (arrSelectedProperties.Count > 0)
            {
                foreach (var propertie in metadata[0].Properties)
                {
                    // Properties outside the selection are hidden, and a selected property with a
                    // non-empty value takes it as caption. Order is the index in the key array: if
                    // the keys are [A, B], B gets 1 and hidden properties get -1.
                    propertie.IsBrowsable = arrSelectedProperties.ContainsKey(propertie.Name);
                    if (propertie.IsBrowsable && !arrSelectedProperties[propertie.Name].IsNullOrEmpty())
                        propertie.Caption = arrSelectedProperties[propertie.Name];

                    propertie.Order = propertie.IsBrowsable ? Array.IndexOf(arrSelectedProperties.Keys.ToArray(), propertie.Name) : -1;
                }
            }
            // data.Count() runs the query once for the row count. E.g. 50,000 rows × 10 visible
            // columns = 500,000, below 2,300,000, so the workbook bytes are built in memory and
            // returned as Base64; 300,000 × 10 = 3,000,000 goes to the paginated exporter, whose
            // string is returned as is.
            return data.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ?
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = data, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } })) :
                ExcelExportPagination<LcfModeloFiscal>.CreateExcelDocumentFileMapPath("LcfModeloFiscal", new ExcelExportPagination<LcfModeloFiscal>.EntitiesToExport[] { new ExcelExportPagination<LcfModeloFiscal>.EntitiesToExport() { Entities = data, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated } });
        }

        [Route("GetLcfModeloFiscalToReportXml")]
        [HttpPost]
        [BeltaroAdmApoioFederadoModeloFiscalControllerAuthorize]
        public string GetLcfModeloFiscalToReportXml(string[] parameters)
        {
            // Six positional entries: report name, search JSON, translated expression, selected
            // properties, service bus URL and media flag; Convert.ToBoolean throws FormatException
            // for text other than true or false (case ignored) and gives false for null.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jSelectedProperties = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> arrSelectedProperties = jSelectedProperties.ConvertToDictionary(",", "[", ":", "]");
            string jEntitySearchParsed = EntitySearch.ParseFromJEntitySearch(typeof(LcfModeloFiscal), jEntitySearch);
            var data = repository.Context.GetLcfModeloFiscalByEntitySearchNoAssociations(jEntitySearchParsed, jEntitySearch);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.LcfModeloFiscal", true, false);
            if (arrSelectedProperties.Count > 0)
            {
                foreach (var propertie in metadata[0].Properties)
                {
                    propertie.IsBrowsable = arrSelectedProperties.ContainsKey(propertie.Name);
                    if (propertie.IsBrowsable && !arrSelectedProperties[propertie.Name].IsNullOrEmpty())
                        propertie.Caption = arrSelectedProperties[propertie.Name];

                    propertie.Order = propertie.IsBrowsable ? Array.IndexOf(arrSelectedProperties.Keys.ToArray(), propertie.Name) : -1;
                }
            }
            var zip = new BeltaroZip();
            // The .trdx entry is an XML report definition built from the reshaped metadata; it
            // names ModeloFiscalDataSource.GetLcfModeloFiscal in the Reports assembly and carries
            // the raw search JSON and service bus URL, while no rows from this request go into it.
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() { ReportName = reportName, Metadata = metadata.First(), DataSourceAssembly = "Beltaro.Adm.Apoio.Federado.BV.Reports", DataSourceFullName = $"Beltaro.Adm.Apoio.Federado.BV.Reports.ModeloFiscalDataSource", DataSourceObject = $"GetLcfModeloFiscal", JExpressionTranslated = jExpressionTranslated, JQueryExpression = jEntitySearch, ServiceBusUrl = serviceBusUrl, HasMedia = hasMedia }));
            // The Reports assembly holding the named data source and the main assembly are zipped
            // beside the definition.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Adm.Apoio.Federado.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroAdmApoioFederadoModeloFiscalControllerAuthorize]
        [Route("GetSampleLcfModeloFiscal")]
        [HttpGet]
        public IQueryable<LcfModeloFiscal> GetSampleLcfModeloFiscal(string details)
        {
            // A null parsed search with empty JSON gives the unfiltered set; Take(100) plus ToList
            // materializes at most 100 rows, so later query options act on that in-memory list.
            var sampleModeloFiscal = repository.Context.GetLcfModeloFiscalByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return sampleModeloFiscal.AsQueryable();
        }

        [BeltaroAdmApoioFederadoModeloFiscalControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Breeze applies the client's save bundle through the repository. The context is
            // disposed right after, and since _repository stays set, nothing in this instance may
            // use repository after this call.
            var ret = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();

            return ret;
        }
    }
}
