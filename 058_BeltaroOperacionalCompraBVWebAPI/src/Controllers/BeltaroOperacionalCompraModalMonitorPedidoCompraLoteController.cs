/*
 * Exposes a Breeze Web API controller over the ModalMonitorPedidoCompraLote domain service for the
 * GalralioPedidoLote entity. It offers query endpoints, metadata and client-generation helpers,
 * Excel and report-template exports, and Breeze saves. Every data call goes through the lazily
 * built repository property, whose context is marked secure. The data actions also pass the custom
 * authorize attribute, which checks a permission built from the action name. Both export actions
 * parse the entity search JSON, query without associations and load metadata, then reshape visible
 * columns and captions from the client's field mapping before producing base64 output.
 */
using System;
using System.Web;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using System.Web.Http;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http.OData;
using System.Web.Http.OData.Query;
using Beltaro.DataService;
using Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalCompraModalMonitorPedidoCompraLote")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraModalMonitorPedidoCompraLoteController : ApiController
    {
        /// <summary>
        /// Cell budget for the single-pass Excel export. The export action multiplies row count by
        /// visible column count and switches to the paginated exporter once the product reaches
        /// this value.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        private DataServiceRepository<ModalMonitorPedidoCompraLoteDomainService> _repository = null;
        /// <summary>
        /// Built on first access and then reused for the lifetime of this controller instance. It
        /// registers GalralioPedidoLote as its only entity type and sets IsSecure on the context
        /// before any caller can use it.
        /// </summary>
        private DataServiceRepository<ModalMonitorPedidoCompraLoteDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ModalMonitorPedidoCompraLoteDomainService>(new Type[] { typeof(GalralioPedidoLote)});
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        public BeltaroOperacionalCompraModalMonitorPedidoCompraLoteController()
        {
        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                BMAssembly = typeof(BeltaroOperacionalCompraModalMonitorPedidoCompraLoteController).Assembly.FullName,
                BVAssembly = typeof(Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.ModalMonitorPedidoCompraLoteDomainService).Assembly.FullName,
                DSAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            return repository.Context.GetClientDomains(erp);
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            return repository.Context.GetClientService(erp);
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactory(entityName, erp);
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // Prefixes the entity name with the module namespace, so "GalralioPedidoLote" becomes
            // "Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote".
            // With the default empty name, the result ends in a trailing dot.
            var referenceFullName = string.Format("{0}.{1}", "Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote", entityName); 
            var entities = repository.Context.GetMetaDataObject(referenceFullName, false, true);
            // With allComposition false, only entries whose ClassName equals entityName remain and
            // every other entry returned by the lookup is dropped.
            return allComposition ? entities : entities.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
           // The second and third entries match the parts that the authorize attribute joins with
           // '#', with ActionName replaced there by the real action name.
           return new string[] { "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraModalMonitorPedidoCompraLote", "BeltaroOperacionalCompraModalMonitorPedidoCompraLote/ActionName" }; 
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so a client asking for local entities gets an error response instead
            // of a list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the requested report template, resolved by ReportExport, together with the
            // reports and BV assemblies from the site's bin folder into one zip, returned as
            // base64 text.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            BeltaroZip beltaroZip = new BeltaroZip();           
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public System.Collections.Generic.Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public System.Collections.Generic.List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroOperacionalCompraModalMonitorPedidoCompraLoteControllerAuthorize]
        [Route("GetGalralioPedidoLote")]
        [HttpGet]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLote()
        {
            return repository.Context.GetGalralioPedidoLote();
        }

        [BeltaroOperacionalCompraModalMonitorPedidoCompraLoteControllerAuthorize]
        [Route("GetGalralioPedidoLoteNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLoteNoAssociations()
        {
            return repository.Context.GetGalralioPedidoLoteNoAssociations();
        }

        [BeltaroOperacionalCompraModalMonitorPedidoCompraLoteControllerAuthorize]
        [Route("GetGalralioPedidoLoteByEntitySearch")]
        [HttpGet]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLoteByEntitySearch(string jEntitySearch)
        {
            // The raw JSON is passed twice: once parsed into an EntitySearch typed for
            // GalralioPedidoLote, and once as the original string.
            return repository.Context.GetGalralioPedidoLoteByEntitySearch(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalCompraModalMonitorPedidoCompraLoteControllerAuthorize]
        [Route("GetGalralioPedidoLoteByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoLote> GetGalralioPedidoLoteByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetGalralioPedidoLoteByEntitySearchNoAssociations(Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalCompraModalMonitorPedidoCompraLoteControllerAuthorize]
        [Route("GetGalralioPedidoLoteToExcel")]
        [HttpPost]
        public string GetGalralioPedidoLoteToExcel(string[] parameters)
        {
            // parameters is positional: [0] is the entity search JSON, [1] the translated
            // expression text and [2] the field mapping. An array with fewer than three entries
            // throws IndexOutOfRangeException.
            string queryEntitySearch = parameters[0];
            string queryJExpressionTranslated = parameters[1];
            string queryExpressionProperties = parameters[2];

            string base64 = string.Empty;
            var fieldsMapping = queryExpressionProperties.ConvertToDictionary();
            var jEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote), queryEntitySearch);
            // Sorting by IdGalralioPedidoLote ascending gives exported rows a stable order. The
            // dynamic OrderBy takes the property name as a string, so renaming the property only
            // fails at run time.
            var data = repository.Context.GetGalralioPedidoLoteByEntitySearchNoAssociations(jEntitySearch, queryEntitySearch).OrderBy("IdGalralioPedidoLote asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote");
            // An empty mapping leaves the metadata as returned, so each property keeps its own
            // visibility, caption and order.
            if (fieldsMapping.Count > 0)
            {
                var properties = metadata[0].Properties;
                foreach (var item in properties)
                {
                    // A property is shown only if its name is a key of the mapping. A non-empty
                    // mapped value replaces the caption, and an empty one keeps the default.
                    item.IsBrowsable = fieldsMapping.ContainsKey(item.Name);
                    if (item.IsBrowsable && !fieldsMapping[item.Name].IsNullOrEmpty())
                        item.Caption = fieldsMapping[item.Name];
                    // Order is the key's position in the mapping's key sequence. For keys Status
                    // then IdGalralioPedidoLote, Status gets 0 and IdGalralioPedidoLote gets 1,
                    // while hidden properties get -1.
                    item.Order = item.IsBrowsable ? Array.IndexOf(fieldsMapping.Keys.ToArray(), item.Name) : -1;
                }
            }

            // Estimates cells as rows times visible columns. 10,000 rows with 20 visible columns
            // give 200,000, below the limit, so one workbook is built in memory. 200,000 rows with
            // 15 columns give 3,000,000, so the paginated exporter is used instead.
            if (data.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                base64 = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
                    new ExcelExport.EntitiesToExport { Entities = data, Metadata = metadata.First(), JExpressionTranslated = queryJExpressionTranslated }
                }));
            else
                base64 = ExcelExportPagination<Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote>.CreateExcelDocumentFileMapPath("GalralioPedidoLote", new ExcelExportPagination<Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote>.EntitiesToExport[] {
                    new ExcelExportPagination<Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote>.EntitiesToExport { Entities = data, Metadata = metadata.First(), JExpressionTranslated = queryJExpressionTranslated }
                });
            return base64;
        }

        [HttpPost, Route("GetGalralioPedidoLoteToReportXml")]
        [BeltaroOperacionalCompraModalMonitorPedidoCompraLoteControllerAuthorize]
        public string GetGalralioPedidoLoteToReportXml(string[] parameters)
        {
            // Positional parameters are the report name, entity search JSON, translated
            // expression, field mapping, service bus URL and a media flag. parameters[5] must
            // parse as a boolean such as "true", or Convert.ToBoolean throws FormatException.
            string reportName = parameters[0];
            string queryEntitySearch = parameters[1];
            string queryJExpressionTranslated = parameters[2];
            string queryExpressionProperties = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            var fieldsMapping = queryExpressionProperties.ConvertToDictionary();
            var jEntitySearch = Beltaro.Tools.EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote), queryEntitySearch);
            var data = repository.Context.GetGalralioPedidoLoteByEntitySearchNoAssociations(jEntitySearch, queryEntitySearch);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote", true);
            // Same column reshaping as the Excel export, applied to the metadata that defines the
            // report layout.
            if (fieldsMapping.Count > 0)
            {
                var properties = metadata[0].Properties;
                foreach (var item in properties)
                {
                    item.IsBrowsable = fieldsMapping.ContainsKey(item.Name);
                    if (item.IsBrowsable && !fieldsMapping[item.Name].IsNullOrEmpty())
                        item.Caption = fieldsMapping[item.Name];
                    item.Order = item.IsBrowsable ? Array.IndexOf(fieldsMapping.Keys.ToArray(), item.Name) : -1;
                }
            }
            BeltaroZip beltaroZip = new BeltaroZip();
            // The .trdx definition carries the data source assembly, class and method name, the
            // search JSON and the service bus URL, not queried rows. The two assemblies zipped
            // below are packed alongside it.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.ModalMonitorPedidoCompraLoteDataSource",
                DataSourceObject = "GetGalralioPedidoLote",
                JExpressionTranslated = queryJExpressionTranslated,
                JQueryExpression = queryEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [BeltaroOperacionalCompraModalMonitorPedidoCompraLoteControllerAuthorize]
        [Route("GetSampleGalralioPedidoLote")]
        [HttpGet]
        public IQueryable<GalralioPedidoLote> GetSampleGalralioPedidoLote(string details)
        {
          // A null search with an empty string asks for all rows. Take(100) limits the query and
          // ToList runs it here, so the caller receives at most 100 items held in memory.
          var sampleData = repository.Context.GetGalralioPedidoLoteByEntitySearchNoAssociations(null, "").Take(100).ToList().AsQueryable();
          return sampleData;
       }

        [BeltaroOperacionalCompraModalMonitorPedidoCompraLoteControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // After the save, the context is disposed, but the cached repository still holds it.
            // This must therefore be the last use of repository on this controller instance.
            SaveResult saveResult = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return saveResult;
        }

    }
}
