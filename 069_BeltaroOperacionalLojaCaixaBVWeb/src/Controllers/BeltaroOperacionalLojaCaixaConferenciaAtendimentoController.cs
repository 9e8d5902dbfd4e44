/*
 * Serves LjvAtendimentoPgto records and LookUpLjvAdmCartao lookups over Web API, along with
 * metadata, domain and report helper endpoints. The query, metadata and save actions go through
 * the lazily built repository, whose domain-service context runs them. The Excel and report
 * exports share one flow. They read the posted string array by position, parse the JSON search,
 * load metadata, and set column visibility, captions and order from the header dictionary before
 * building the output. Zip results and in-memory spreadsheets are returned as Base64 strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Web.Http;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using System.Web.Http.Results;
using System.Web.Http.Description;

using System.Web;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;
using Newtonsoft.Json;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every action sits under the ConferenciaAtendimento route prefix and passes the
    /// basic-authentication filter. Actions that also carry the controller's authorize attribute
    /// need a permission keyed by their action name.
    /// </summary>
    [ODataBasicAuthenticationFilter]
    [RoutePrefix("BeltaroOperacionalLojaCaixaConferenciaAtendimento")]
    [BreezeController]
    public class BeltaroOperacionalLojaCaixaConferenciaAtendimentoController : ApiController
    {
        #region private properties

        /// <summary>
        /// Upper bound on rows times visible columns for an Excel export built in one piece. At or
        /// above this value the paginated exporter is used instead.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        #endregion

        #region repository

        private DataServiceRepository<ConferenciaAtendimentoDomainService> _repository = null;
        /// <summary>
        /// The repository is created on first access rather than in the constructor. It registers
        /// LjvAtendimentoPgto as its entity type and marks the context secure before any caller can
        /// reach it. Web API builds a controller per request, so each request gets its own
        /// repository.
        /// </summary>
        private DataServiceRepository<ConferenciaAtendimentoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ConferenciaAtendimentoDomainService>(new Type[] { typeof(LjvAtendimentoPgto) });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        #endregion

        #region Constructors

        public BeltaroOperacionalLojaCaixaConferenciaAtendimentoController()
        {

        }

        #endregion

        #region Métodos do Controller

        [HttpGet]
        [Route("AssemblyInfo")]
        public object AssemblyInfo()
        {

            // Reports three assembly identities: the controller's, the domain service's, and the
            // model assembly name as the context reports it.
            return new
            {
                AssemblyControllerInfo = typeof(BeltaroOperacionalLojaCaixaConferenciaAtendimentoController).Assembly.FullName,
                AssemblyDomainServiceInfo = typeof(ConferenciaAtendimentoDomainService).Assembly.FullName,
                AssemblyModelInfo = repository.Context.GetModelAssemblyName()
            };
        }

        [HttpGet]
        [Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag passes straight through to the context. The four GetClient actions
            // differ only in which context method they call and whether they pass an entity name.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [HttpGet]
        [Route("GetClientService")]
        public string[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [HttpGet]
        [Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [HttpGet]
        [Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [HttpGet]
        [Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The context expects a fully qualified class name, so the namespace is prefixed. With
            // entityName "LjvAtendimentoPgto" it asks for
            // Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto. With
            // allComposition false, the list is narrowed to entries whose ClassName equals the
            // short name, and any other entries are dropped.
            var allBeltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento." + entityName, false, false);
            return allComposition ? allBeltaroEntityReferenceInfo : allBeltaroEntityReferenceInfo.Where(e => e.ClassName == entityName).ToList();
        }

        [HttpGet]
        [Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            // These three strings match the parts that the authorize attribute joins into a
            // permission key: the module, the controller, and the controller/action pattern.
            return new string[] {
                    "Beltaro.Operacional.Loja.Caixa.BV",
                    "BeltaroOperacionalLojaCaixaConferenciaAtendimento",
                    "BeltaroOperacionalLojaCaixaConferenciaAtendimento/ActionName"
                };
        }

        [HttpGet]
        [Route("GetEntities")]
        public object[] GetEntities()
        {
            // Always throws, so a client calling this route gets an error instead of an entity
            // list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [HttpGet]
        [Route("GetTemplateReport")]
        public string GetTemplateReport(string reportPath)
        {
            // Bundles the template found at the resolved report path with the Reports and main
            // assemblies from the site's bin folder. The bundle is zipped and Base64-encoded so it
            // travels as a string.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [HttpGet]
        [Route("GetReportDataSource")]
        public string GetReportDataSource()
        {
            // Builds the same bundle as GetTemplateReport, but without a template file.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        #endregion

        #region Método do Controller para os Domínios

        [HttpGet]
        [Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [HttpGet]
        [Route("GetDomainValues")]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        #endregion

        #region Métodos do Controller para a tabela LookUpLjvAdmCartao

        [BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorize]
        [HttpGet]
        [Route("GetAllLookUpLjvAdmCartao")]
        public IQueryable<LookUpLjvAdmCartao> GetAllLookUpLjvAdmCartao()
        {
            return repository.Context.GetAllLookUpLjvAdmCartao();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorize]
        [HttpGet]
        [Route("GetLookUpLjvAdmCartaoByEntitySearch")]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartaoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Unlike the LjvAtendimentoPgto searches, this parses the JSON without a target type
            // and passes true. The named property goes to the context alongside the parsed search.
            return repository.Context.GetLookUpLjvAdmCartaoByEntitySearch(propertyName, Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [HttpGet]
        [Route("GetBmEntityProperties")]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        #endregion

        #region Métodos do Controller para a tabela LjvAtendimentoPgto

        [BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorize]
        [HttpGet]
        [Route("GetLjvAtendimentoPgto")]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgto()
        {
            return repository.Context.GetLjvAtendimentoPgto();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorize]
        [HttpGet]
        [Route("GetLjvAtendimentoPgtoNoAssociations")]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoNoAssociations()
        {
            return repository.Context.GetLjvAtendimentoPgtoNoAssociations();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorize]
        [HttpGet]
        [Route("GetLjvAtendimentoPgtoByEntitySearch")]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearch(string jEntitySearch)
        {
            // The context receives both the parsed search and the raw JSON string.
            return repository.Context.GetLjvAtendimentoPgtoByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorize]
        [HttpGet]
        [Route("GetLjvAtendimentoPgtoByEntitySearchNoAssociations")]
        public IQueryable<LjvAtendimentoPgto> GetLjvAtendimentoPgtoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jEntitySearch), jEntitySearch);
        }

        [Route("GetLjvAtendimentoPgtoToExcel"), HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorize]
        public string GetLjvAtendimentoPgtoToExcel(string[] parameters)
        {
            // Parameters are positional: [0] is the search JSON, [1] the translated where/order
            // text, and [2] the header properties. An array with fewer than three elements throws
            // IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var translatedfWhereOrder = parameters[1];
            var headerProperties = parameters[2];

            var dictionaryHeaderProperties = headerProperties.ConvertToDictionary();

            var newJEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jEntitySearch);

            // The dynamic LINQ OrderBy sorts the exported rows by IdAtendimentoPgto ascending.
            var resultExcel = repository.Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(newJEntitySearch, jEntitySearch).OrderBy("IdAtendimentoPgto asc");

            var beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto", false, false);

            // When no header properties arrive, the metadata is used exactly as the context
            // returned it. Otherwise only the listed properties stay visible.
            if (dictionaryHeaderProperties.Count > 0)
            {
                foreach (var property in beltaroEntityReferenceInfo[0].Properties)
                {
                    // Visibility depends only on membership in the header dictionary, so any
                    // property left out is hidden even if the metadata showed it.
                    property.IsBrowsable = dictionaryHeaderProperties.ContainsKey(property.Name);

                    // An empty caption value keeps the metadata caption, so a client can pick a
                    // column without renaming it.
                    if (property.IsBrowsable && !dictionaryHeaderProperties[property.Name].IsNullOrEmpty())
                        property.Caption = dictionaryHeaderProperties[property.Name];

                    // Order is the property's position among the header keys. With keys Valor and
                    // then IdAtendimentoPgto, Valor gets 0 and IdAtendimentoPgto gets 1, while
                    // every hidden property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(dictionaryHeaderProperties.Keys.ToArray(), property.Name) : -1;
                }
            }

            string result;
            // Count() runs the query to size the export, and the estimate is rows times visible
            // columns. For example, 10,000 rows × 20 columns = 200,000 builds one file in memory,
            // while 150,000 × 20 = 3,000,000 goes to the paginated exporter.
            if (resultExcel.Count() * beltaroEntityReferenceInfo[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
            {
                result = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(new Tools.ExcelExport.EntitiesToExport[]
                {
                    new Beltaro.Tools.ExcelExport.EntitiesToExport()
                    {
                        Entities = resultExcel,
                        Metadata = beltaroEntityReferenceInfo.First(),
                        JExpressionTranslated = translatedfWhereOrder
                    }
                }));
            }
            else
            {
                // The paginated exporter returns its own string, which this method passes back as
                // is, without Base64 encoding.
                result = Tools.ExcelExportPagination<LjvAtendimentoPgto>.CreateExcelDocumentFileMapPath("LjvAtendimentoPgto", new Tools.ExcelExportPagination<LjvAtendimentoPgto>.EntitiesToExport[]
                {
                    new Beltaro.Tools.ExcelExportPagination<LjvAtendimentoPgto>.EntitiesToExport()
                    {
                        Entities = resultExcel,
                        Metadata = beltaroEntityReferenceInfo.First(),
                        JExpressionTranslated = translatedfWhereOrder
                    }
                });
            }

            return result;
        }

        [Route("GetLjvAtendimentoPgtoToReportXml"), HttpPost]
        [BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorize]
        public string GetLjvAtendimentoPgtoToReportXml(string[] parameters)
        {

            // Parameters are positional: report name, search JSON, translated where/order text,
            // header properties, service bus URL, and a media flag. Convert.ToBoolean throws if
            // the flag text is not a boolean.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var translatedfWhereOrder = parameters[2];
            var headerProperties = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var dictionaryHeaderProperties = headerProperties.ConvertToDictionary();

            var newJEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(LjvAtendimentoPgto), jEntitySearch);

            var resultExcel = repository.Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(newJEntitySearch, jEntitySearch);

            var beltaroEntityReferenceInfo = repository.Context.GetMetaDataObject("Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAtendimento.LjvAtendimentoPgto", true, false);

            if (dictionaryHeaderProperties.Count > 0)
            {
                foreach (var property in beltaroEntityReferenceInfo[0].Properties)
                {
                    property.IsBrowsable = dictionaryHeaderProperties.ContainsKey(property.Name);

                    if (property.IsBrowsable && !dictionaryHeaderProperties[property.Name].IsNullOrEmpty())
                        property.Caption = dictionaryHeaderProperties[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(dictionaryHeaderProperties.Keys.ToArray(), property.Name) : -1;
                }
            }

            // The report definition carries the raw search JSON and the translated expression
            // rather than rows. It names the data-source class and the GetLjvAtendimentoPgto
            // member in the Reports assembly.
            string xmlReport = Beltaro.Tools.ReportExport.CreateXmlReport(
                new Tools.ReportExport.EntitiesToExport()
                {
                    ReportName = reportName,
                    Metadata = beltaroEntityReferenceInfo.First(),
                    DataSourceAssembly = "Beltaro.Operacional.Loja.Caixa.BV.Reports",
                    DataSourceFullName = "Beltaro.Operacional.Loja.Caixa.BV.Reports.ConferenciaAtendimentoDataSource",
                    DataSourceObject = "GetLjvAtendimentoPgto",
                    JExpressionTranslated = translatedfWhereOrder,
                    JQueryExpression = jEntitySearch,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                });

            // The zip holds the generated report as reportName.trdx plus the Reports and main
            // assemblies. Like the other zip endpoints, it is Base64-encoded.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", xmlReport);
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Loja.Caixa.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorize]
        [HttpGet]
        [Route("GetSampleLjvAtendimentoPgto")]
        public IQueryable<LjvAtendimentoPgto> GetSampleLjvAtendimentoPgto(string details)
        {
            // Reads at most 100 rows with no search and materializes them with ToList. The query
            // therefore runs here, and the returned queryable wraps the in-memory list.
            List<LjvAtendimentoPgto> result = repository.Context.GetLjvAtendimentoPgtoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return result.AsQueryable();
        }

        [BeltaroOperacionalLojaCaixaConferenciaAtendimentoControllerAuthorize]
        [Route("SaveChanges"), HttpPost]
        public SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            // The repository applies the save bundle, and then the context is disposed.
            // SaveChanges is therefore the last use of the repository within the request.
            SaveResult savedResult = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return savedResult;
        }

        #endregion

    }
}
