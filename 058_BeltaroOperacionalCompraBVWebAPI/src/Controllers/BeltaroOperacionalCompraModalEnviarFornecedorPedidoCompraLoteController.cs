/*
 * Exposes the GalralioPedido entity of the ModalEnviarFornecedorPedidoCompraLote domain over Web
 * API routes: metadata and client-generation lookups, entity queries, Excel and report exports,
 * cached searches and Breeze saves. Every data action goes through the lazily built repository
 * property, so one DataServiceRepository and its secured context serve all calls on a controller
 * instance. Query actions turn a JSON entity search into a filter string with
 * EntitySearch.ParseFromJEntitySearch and hand both the parsed and the raw form to the context.
 * Export actions first apply a caller-supplied column list to the entity metadata, then pass rows
 * and metadata to an exporter and return text to the client.
 */
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Web;
using System.Web.Http;
using System.Web.Http.Results;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    [RoutePrefix("BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLote")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteController : ApiController
    {
        #region Consonantes
        /// <summary>
        /// Threshold on cells, not rows: GetGalralioPedidoToExcel multiplies the row count by the
        /// number of visible columns and compares the product with it. For example 50,000 rows × 40
        /// columns = 2,000,000 stays under and is built in memory, while 60,000 × 40 = 2,400,000
        /// goes to the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;
        #endregion

        /// <summary>
        /// Backing field for repository; it stays null until the first action that touches the
        /// repository property.
        /// </summary>
        private DataServiceRepository<ModalEnviarFornecedorPedidoCompraLoteDomainService> _repository = null;
        private DataServiceRepository<ModalEnviarFornecedorPedidoCompraLoteDomainService> repository
        {
            get
            {
                // The repository is built once per controller instance and registered for
                // GalralioPedido only. IsSecure is set right after construction, so callers only
                // ever get a context that already has it set to true.
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ModalEnviarFornecedorPedidoCompraLoteDomainService>(new Type[] { typeof(GalralioPedido), });
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        #region Api Calls
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns the assembly names of this controller and of the domain service, plus the
            // model assembly name as the context reports it; reading repository here builds it if
            // needed.
            return new
            {
                Assembly = typeof(BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteController).Assembly.FullName,
                Domain = typeof(Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.ModalEnviarFornecedorPedidoCompraLoteDomainService).Assembly.FullName,
                Model = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag is passed unchanged to the context, as in the other GetClient* lookups
            // below.
            string[] result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            string[] result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            string[] result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            string[] result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is prefixed with the domain namespace to form the full type name.
            // With the default empty entityName, the lookup receives the namespace followed by a
            // trailing dot.
            var list = repository.Context.GetMetaDataObject($"Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.{entityName}", false, true);
            // With allComposition every entry found is returned; otherwise only entries whose
            // ClassName equals entityName exactly are kept, so an empty entityName keeps only
            // entries whose ClassName is empty.
            return allComposition ? list : list.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Product, controller and controller/ActionName: the same three parts the authorize
            // attribute joins with '#' when it checks access, here with the literal text
            // ActionName where the attribute inserts the current action's name.
            return new[] { "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLote", "BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLote/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so a caller of this route gets an error response instead of a list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Bundles the requested report template with the Reports and main domain assemblies
            // from the site's bin folder, and returns the zip as one Base64 string.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same bundle as GetTemplateReport without a template: only the two assemblies.
            BeltaroZip zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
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

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        /// <summary>
        /// Each Galralio query action below is guarded by the controller authorize attribute. It
        /// returns an open IQueryable, so the Breeze controller filter can still apply the client's
        /// query options before the query runs.
        /// </summary>
        [BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteControllerAuthorize]
        [Route("GetGalralioPedido")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedido()
        {
            return repository.Context.GetGalralioPedido();
        }

        [BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteControllerAuthorize]
        [Route("GetGalralioPedidoNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoNoAssociations()
        {
            return repository.Context.GetGalralioPedidoNoAssociations();
        }

        [BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteControllerAuthorize]
        [Route("GetGalralioPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed once into a filter string for GalralioPedido, and the raw
            // JSON is passed next to it, so the context receives both forms.
            return repository.Context.GetGalralioPedidoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteControllerAuthorize]
        [Route("GetGalralioPedidoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch), jEntitySearch);
        }


		[Route("GetGalralioPedidoToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteControllerAuthorize]
        public string GetGalralioPedidoToExcel(string[] parameters)
        {
            // Positional parameters: [0] is the JSON entity search, [1] the translated expression
            // text passed to the exporter and [2] the column list. An array with fewer than three
            // entries throws IndexOutOfRangeException before any query runs.
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string columnDisplayName = parameters[2];
            // Turns the column list into a name-to-caption map, using ',' between items, '[' and
            // ']' as brackets and ':' between name and caption.
            var jsonColumns = columnDisplayName.ConvertToDictionary(",", "[", ":", "]");

            String entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch);
            // Rows are sorted by IdGalralioPedido ascending, so the export order is stable. The
            // query is still deferred at this point.
            IQueryable<GalralioPedido> resultAux = repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(entitySearch, jEntitySearch)
                .OrderBy("IdGalralioPedido asc");

            // Fresh metadata for GalralioPedido. The Properties of its first entry are edited in
            // place below and then passed to the exporter.
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido", false, false);
            
			// With an empty column map, the metadata keeps its own visibility, captions and order;
			// otherwise the map alone decides which properties show.
			if (jsonColumns.Count > 0)
            {
                foreach (var pDef in metadata[0].Properties)
                {
                    // Only listed properties stay visible. A listed name with an empty caption
                    // keeps its metadata caption, and Order is the name's position among the map
                    // keys. For example, with keys [Numero, Fornecedor], Fornecedor gets Order 1
                    // and an unlisted property gets -1.
                    pDef.IsBrowsable = jsonColumns.ContainsKey(pDef.Name);
                    if (pDef.IsBrowsable && !jsonColumns[pDef.Name].IsNullOrEmpty()) pDef.Caption = jsonColumns[pDef.Name];
                    pDef.Order = pDef.IsBrowsable ? Array.IndexOf(jsonColumns.Keys.ToArray(), pDef.Name) : -1;
                }
            }

            String result;
            // Count() runs the query once to size the export. Below the threshold, the exporter
            // returns the file as bytes, and those bytes are Base64-encoded here.
            if (resultAux.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                result = Convert.ToBase64String(Beltaro.Tools.ExcelExport.CreateExcelDocumentFile(
                new[] {
                new Beltaro.Tools.ExcelExport.EntitiesToExport
                {
                    Entities = resultAux,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated,
                } }));
            else
                result = Beltaro.Tools.ExcelExportPagination<GalralioPedido>.CreateExcelDocumentFileMapPath("GalralioPedido",
                    new[] {
                    new Beltaro.Tools.ExcelExportPagination<GalralioPedido>.EntitiesToExport
                    {
                        // At or above the threshold, the paginated exporter builds the output
                        // under the name GalralioPedido. Its returned string goes back to the
                        // client as it is, without Base64 encoding here.
                        Entities = resultAux,
                        Metadata = metadata.First(),
                        JExpressionTranslated = jExpressionTranslated,
                    } });

            return result;
        }

        [Route("GetGalralioPedidoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteControllerAuthorize]
        public string GetGalralioPedidoToReportXml(string[] parameters)
        {
            // Six positional parameters. [0] names the report and its .trdx zip entry, [1] is the
            // JSON search that filters the rows and is embedded in the report, [2] is the
            // translated expression, [3] the column list and [4] the URL written into the report.
            // [5] is parsed with Convert.ToBoolean, which accepts only true or false text in any
            // case and otherwise throws FormatException.
            string jEntitySearch = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string columnDisplayName = parameters[3];
            string reportUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);
            var jsonColumns = columnDisplayName.ConvertToDictionary(",", "[", ":", "]");

            string entitySearchString = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jQueryExpression);
            IQueryable<GalralioPedido> resultOriginal = repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(entitySearchString, jQueryExpression);
            List<BeltaroEntityReferenceInfo> metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido", true, false);

            // Same column rules as the Excel export: only listed columns are shown, captions come
            // from the map, and order follows each name's position in the map.
            if (jsonColumns.Count > 0)
            {
                foreach (var pDef in metadata[0].Properties)
                {
                    pDef.IsBrowsable = jsonColumns.ContainsKey(pDef.Name);
                    if (pDef.IsBrowsable && !jsonColumns[pDef.Name].IsNullOrEmpty()) pDef.Caption = jsonColumns[pDef.Name];
                    pDef.Order = pDef.IsBrowsable ? Array.IndexOf(jsonColumns.Keys.ToArray(), pDef.Name) : -1;
                }
            }


            // The zip holds the generated report definition plus the Reports and domain
            // assemblies. The definition names its data source as GetGalralioPedido on
            // ModalEnviarFornecedorPedidoCompraLoteDataSource in the Reports assembly, which the
            // zip ships alongside it.
            BeltaroZip zip = new BeltaroZip();
            zip.AddStringContent(jEntitySearch + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = jEntitySearch,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.ModalEnviarFornecedorPedidoCompraLoteDataSource",
                DataSourceObject = "GetGalralioPedido",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = reportUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }



        [BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteControllerAuthorize]
        [Route("GetSampleGalralioPedido")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetSampleGalralioPedido(string details)
        {
            // declare a new list 
            List<GalralioPedido> sampleEntity = repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(string.Empty).Take(100).ToList();

            // The first 100 rows of an unfiltered search are already loaded into a list, so the
            // returned queryable works on memory rather than on the database.
            return sampleEntity.AsQueryable();
        }

        [Route("AddGalralioPedidoEntitySearchId")]
        [HttpPost]
        public Guid AddGalralioPedidoEntitySearchId(string[] jEntitySearch)
        {
            // Only the first array element is used, both parsed and raw. The cache returns a Guid
            // key for the stored search.
            return UserServiceHelper.AddEntySearchToCache(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch[0]), jEntitySearch[0]);
        }

        [BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteControllerAuthorize]
        [Route("GetGalralioPedidoByEntitySearchIdNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Takes a search id of the kind AddGalralioPedidoEntitySearchId returns, and wraps the
            // context's result as a queryable.
            return repository.Context.GetGalralioPedidoByEntitySearchIdNoAssociations(entitySearchId).AsQueryable();
        }

        #endregion

        [BeltaroOperacionalCompraModalEnviarFornecedorPedidoCompraLoteControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public Breeze.ContextProvider.SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle) 
        {
            // The repository applies the client's save bundle. The context is disposed right
            // after, so nothing later in this call may use repository.Context.
            var result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }

    }

}
