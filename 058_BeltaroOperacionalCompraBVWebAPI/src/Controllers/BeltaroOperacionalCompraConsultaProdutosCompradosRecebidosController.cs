/*
 * Exposes an HTTP API, under one route prefix, over a domain service that queries purchase-order
 * items and packing-list items. Each request reaches that service through one lazily built
 * repository, which is shared by every action on the same controller instance. The actions fall
 * into groups: descriptive endpoints (assembly names, client type lists, metadata, security
 * triple, domain values); lookup queries that take a property name and a JSON search; entity
 * queries with and without associations; Excel and report exports; 100-row samples; and a save.
 * The export actions share one flow: parse the JSON search, query the entity, apply the client's
 * column list to the metadata, then produce Base64 output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData.Query;
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.DataService;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos;
using Beltaro.Operacional.Compra.BV.Domains;
using Newtonsoft.Json.Linq;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Breeze controller whose routes all sit under this prefix; the basic-authentication filter
    /// applies to every action, while the controller's own authorize attribute is added only to the
    /// data, export and save actions.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalCompraConsultaProdutosCompradosRecebidos")]
    [BreezeController()]
    [ODataBasicAuthenticationFilter()]
    public class BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosController : ApiController
    {
        /// <summary>
        /// Upper bound on the size of an export, measured as rows times visible columns, for using
        /// the single-document Excel path. For example, 10,000 rows × 25 columns = 250,000 stays on
        /// that path, but 100,000 rows × 25 columns = 2,500,000 reaches the limit and switches to
        /// the paginated exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the lazy repository; it stays null until the first action touches the
        /// repository property.
        /// </summary>
        private DataServiceRepository<ConsultaProdutosCompradosRecebidosDomainService> _repository = null;
        /// <summary>
        /// Creates the repository on first access and returns that same instance for the rest of
        /// this controller's life, so every action on one instance shares one Context.
        /// </summary>
        private DataServiceRepository<ConsultaProdutosCompradosRecebidosDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // The repository is built for exactly the two entity types this controller
                    // serves, purchase-order items and packing-list items.
                    _repository = new DataServiceRepository<ConsultaProdutosCompradosRecebidosDomainService>(new Type[] { typeof(GalralioPedidoItem), typeof(StkRomaneioItem) });
                    // Context security is switched on as soon as the repository exists, before any
                    // action can use the context.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// The constructor does nothing; all setup happens lazily through the repository property.
        /// </summary>
        public BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosController()
        {
            #region Construtor

            #endregion Construtor
        }

        /// <summary>
        /// Returns the full names of the Web API assembly and the domain assembly, plus the model
        /// assembly name that the context reports. This call creates the repository if it does not
        /// exist yet.
        /// </summary>
        [Route("AssemblyInfo")]
        [System.Web.Http.HttpGet()]
        public object AssemblyInfo()
        {
            return new
            {
                WebApiAssemblyName = typeof(BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosController).Assembly.FullName,
                DomainAssemblyName = typeof(ConsultaProdutosCompradosRecebidosDomainService).Assembly.FullName,
                ModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary>
        /// The client-type endpoints below hand the erp flag, and the entity name where one is
        /// taken, to the matching context method and return its string array unchanged.
        /// </summary>
        [Route("GetClientDomains")]
        [System.Web.Http.HttpGet()]
        public string[] GetClientDomains(bool erp = false)
        {
            var lstTypeNames = repository.Context.GetClientDomains(erp);
            return lstTypeNames;
        }

        [Route("GetClientService")]
        [System.Web.Http.HttpGet()]
        public string[] GetClientService(bool erp = false)
        {
            var lstTypeNames = repository.Context.GetClientService(erp);
            return lstTypeNames;
        }

        [Route("GetClientFactory")]
        [System.Web.Http.HttpGet()]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var lstTypeNames = repository.Context.GetClientFactory(entityName, erp);
            return lstTypeNames;
        }

        [Route("GetClientFactoryCustomEvents")]
        [System.Web.Http.HttpGet()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var lstTypeNames = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return lstTypeNames;
        }

        /// <summary>
        /// Builds the metadata lookup key by prefixing the domain namespace to entityName, then
        /// asks the context for the metadata list.
        /// </summary>
        [Route("GetMetaData")]
        [System.Web.Http.HttpGet()]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos." + entityName, false, true);
            // With allComposition true, every entry the context returned is passed back. Otherwise
            // only entries whose ClassName equals entityName are kept, so with the default empty
            // entityName the filter keeps only entries whose ClassName is also empty.
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }
        
        /// <summary>
        /// Returns a fixed triple of domain, controller and action pattern; nothing is read from
        /// the repository.
        /// </summary>
        [Route("GetSecurityInfo")]
        [System.Web.Http.HttpGet()]
        public string[] GetSecurityInfo ()
        {
            // Assembly/Dominio, Controller, Entidade/Action
            return new string[] { "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraConsultaProdutosCompradosRecebidos", "BeltaroOperacionalCompraConsultaProdutosCompradosRecebidos/ActionName" };
        }

        /// <summary>
        /// This service has no local entities, so the call always throws instead of returning a
        /// list.
        /// </summary>
        [Route("GetEntities")]
        [System.Web.Http.HttpGet()]
        public object[] GetEntities ()
        {
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Packs the requested report template together with the two domain assemblies from the
        /// site's bin folder into one zip, and returns the zip as Base64 so it can travel as a JSON
        /// string.
        /// </summary>
        [Route("GetTemplateReport")]
        [System.Web.Http.HttpGet()]
        public string GetTemplateReport(string reportPath)
        {
            BeltaroZip lZip = new BeltaroZip();
            lZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // The bin paths are resolved through HttpContext.Current, so this only works inside an
            // ASP.NET request.
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(lZip.GetZipBytes());
        }

        /// <summary>
        /// Same packing as GetTemplateReport but without a template; the zip holds only the two
        /// assemblies.
        /// </summary>
        [Route("GetReportDataSource")]
        [System.Web.Http.HttpGet()]
        public string GetReportDataSource()
        {
            BeltaroZip lZip = new BeltaroZip();
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(lZip.GetZipBytes());
        }

        /// <summary>
        /// Both domain-value endpoints pass their argument straight to DomainHelper and never touch
        /// the repository.
        /// </summary>
        [Route("GetDomainsInfo")]
        [System.Web.Http.HttpGet()]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [System.Web.Http.HttpGet()]
        public Dictionary<string,string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }



        /// <summary>
        /// Each lookup entity has a pair of endpoints: GetAll returns the context's full queryable,
        /// and ByEntitySearch narrows it. Both return IQueryable, so Breeze/OData query options
        /// from the request can still be applied before execution.
        /// </summary>
        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetAllLookUpGalralioPedidoStatusItem")]
        [System.Web.Http.HttpGet()]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetAllLookUpGalralioPedidoStatusItem()
        {
            return repository.Context.GetAllLookUpGalralioPedidoStatusItem();
        }

        /// <summary>
        /// Parses the JSON search with the single-flag overload and passes it, along with
        /// propertyName, to the context; the same pattern repeats for each lookup below.
        /// </summary>
        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetLookUpGalralioPedidoStatusItemByEntitySearch")]
        [System.Web.Http.HttpGet()]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetLookUpGalralioPedidoStatusItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGalralioPedidoStatusItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetAllLookUpPrdSkuProdutoItem")]
        [System.Web.Http.HttpGet()]
        public IQueryable<LookUpPrdSkuProdutoItem> GetAllLookUpPrdSkuProdutoItem()
        {
            return repository.Context.GetAllLookUpPrdSkuProdutoItem();
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetLookUpPrdSkuProdutoItemByEntitySearch")]
        [System.Web.Http.HttpGet()]
        public IQueryable<LookUpPrdSkuProdutoItem> GetLookUpPrdSkuProdutoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuProdutoItemByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetAllLookUpGalralioPedidoStatus")]
        [System.Web.Http.HttpGet()]
        public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
        {
            return repository.Context.GetAllLookUpGalralioPedidoStatus();
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetLookUpGalralioPedidoStatusByEntitySearch")]
        [System.Web.Http.HttpGet()]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGalralioPedidoStatusByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetAllLookUpLjvLoja")]
        [System.Web.Http.HttpGet()]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [System.Web.Http.HttpGet()]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetAllLookUpTbcFornecedor")]
        [System.Web.Http.HttpGet()]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            return repository.Context.GetAllLookUpTbcFornecedor();
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetLookUpTbcFornecedorByEntitySearch")]
        [System.Web.Http.HttpGet()]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFornecedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetAllLookUpGalralioPedido")]
        [System.Web.Http.HttpGet()]
        public IQueryable<LookUpGalralioPedido> GetAllLookUpGalralioPedido()
        {
            return repository.Context.GetAllLookUpGalralioPedido();
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetLookUpGalralioPedidoByEntitySearch")]
        [System.Web.Http.HttpGet()]
        public IQueryable<LookUpGalralioPedido> GetLookUpGalralioPedidoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGalralioPedidoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        /// <summary>
        /// Returns property metadata for an entity, given the data path of its parent; no authorize
        /// attribute is applied here.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [System.Web.Http.HttpGet()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Full purchase-order item query as the context defines it; the NoAssociations variant
        /// below returns the same entity through a separate context method.
        /// </summary>
        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetGalralioPedidoItem")]
        [System.Web.Http.HttpGet()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItem()
        {
            return repository.Context.GetGalralioPedidoItem();
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetGalralioPedidoItemNoAssociations")]
        [System.Web.Http.HttpGet()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemNoAssociations()
        {
            return repository.Context.GetGalralioPedidoItemNoAssociations();
        }

        /// <summary>
        /// The JSON search is parsed against the GalralioPedidoItem type, and both the parsed
        /// filter and the raw JSON string go to the context.
        /// </summary>
        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetGalralioPedidoItemByEntitySearch")]
        [System.Web.Http.HttpGet()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetGalralioPedidoItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetGalralioPedidoItemByEntitySearchNoAssociations")]
        [System.Web.Http.HttpGet()]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Exports the filtered purchase-order items to Excel. The body is a string array in the
        /// order shown, and gridColumns sets which columns appear, their titles and their order.
        /// </summary>
        [Route("GetGalralioPedidoItemToExcel")]
        [System.Web.Http.HttpPost()]
        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        public string GetGalralioPedidoItemToExcel(string[] parameters)
        {
            // parameters = new string[] { jEntitySearch, jExpressionTranslated, gridColumns};
            string jEntitySearch = parameters[0];
            // Indexing assumes at least three elements; a shorter array throws
            // IndexOutOfRangeException before any query runs.
            string jExpressionTranslated = parameters[1];
            string gridColumns = parameters[2];
            // An empty column list leaves the metadata as the context returned it, so its own
            // visibility and captions decide the columns.
            Dictionary<string, string> lstColumnsDefinition = gridColumns.ConvertToDictionary();
            var sFilter = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false, false, false);
            // Sorting by the id ascending gives both export paths a fixed row order. The query is
            // not executed here.
            var source = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(sFilter, jEntitySearch).OrderBy("IdGalralioPedidoItem asc");
            // metadata[0] and metadata.First() below refer to the same element; an empty result
            // would throw at either.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem");

            // Propriedades a exibir e titulo das propriedades, conforme configurado no cliente
            if (lstColumnsDefinition.Count > 0)
            {
                // For each property, visibility, title and position come from the client's
                // dictionary. With keys [A, B, C], property B becomes visible with Order 1. A
                // property D that is not in the dictionary becomes hidden with Order -1, and its
                // caption is left unchanged. A key with an empty value keeps the metadata caption.
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    // Visível deve ser conforme lista entregue pelo cliente
                    p.IsBrowsable = lstColumnsDefinition.ContainsKey(p.Name);
                    // Título somente para propriedades visíveis
                    if (p.IsBrowsable && !lstColumnsDefinition[p.Name].IsNullOrEmpty())
                        p.Caption = lstColumnsDefinition[p.Name];
                    // Ordem somente para propriedades visíveis
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(lstColumnsDefinition.Keys.ToArray(), p.Name) : -1;
                }
            }

            // Starts empty; exactly one of the two branches below overwrites it.
            string base64Xlsx = "";
            // Count() runs the query once here, and the export enumerates it again later. Below
            // the limit, the whole workbook is built at once and its bytes are Base64-encoded. At
            // or above the limit, the paginated exporter is used, and its string result is
            // returned as it is, with no further encoding.
            if (((source.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
                base64Xlsx = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport {
                    Entities = source,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                } }));
            else
                base64Xlsx = ExcelExportPagination<GalralioPedidoItem>.CreateExcelDocumentFileMapPath("GalralioPedidoItem", new ExcelExportPagination<GalralioPedidoItem>.EntitiesToExport[] { new ExcelExportPagination<GalralioPedidoItem>.EntitiesToExport {
                    // Both branches get the same ordered query, the same first metadata entry and
                    // the same translated-expression text.
                    Entities = source,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                } });
            
            // The caller receives either Base64 workbook bytes or the paginated exporter's string,
            // depending on which branch ran.
            return base64Xlsx;
        }

        /// <summary>
        /// Builds a report definition for purchase-order items. The body is a six-element string
        /// array in the order shown; a shorter array throws IndexOutOfRangeException.
        /// </summary>
        [Route("GetGalralioPedidoItemToReportXml")]
        [System.Web.Http.HttpPost()]
        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        public string GetGalralioPedidoItemToReportXml(string[] parameters)
        {
            // parameters = new string[] { reportName, jEntitySearch, jExpressionTranslated, gridColumns, serviceBusUrl, bool.toString () };
            string reportName = parameters[0];
            // The second element is the JSON search. It is parsed for the filter and also embedded
            // in the report definition as JQueryExpression.
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string gridColumns = parameters[3];
            string serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any case; any other text throws
            // FormatException.
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> lstColumnsDefinition = gridColumns.ConvertToDictionary();
            // The filter is parsed the same way as in the Excel export.
            var sFilter = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jQueryExpression, false, false, false);
            var source = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(sFilter, jQueryExpression);
            // Unlike the Excel export, metadata here is requested with an extra true argument; the
            // column loop below then edits that result.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.GalralioPedidoItem", true);

            // Propriedades a exibir e titulo das propriedades, conforme configurado no cliente
            if (lstColumnsDefinition.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    // Visível deve ser conforme lista entregue pelo cliente
                    p.IsBrowsable = lstColumnsDefinition.ContainsKey(p.Name);
                    // Título somente para propriedades visíveis
                    if (p.IsBrowsable && !lstColumnsDefinition[p.Name].IsNullOrEmpty())
                        p.Caption = lstColumnsDefinition[p.Name];
                    // Ordem somente para propriedades visíveis
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(lstColumnsDefinition.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The zip holds the generated .trdx definition, named after the report, plus the two
            // assemblies it refers to.
            BeltaroZip lZip = new BeltaroZip();
            // The report definition gets the metadata, the data source class and method names, the
            // query expression and the service bus URL, but no rows. The data source named here is
            // expected to fetch the rows itself when the report runs.
            lZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { 
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.ConsultaProdutosCompradosRecebidosDataSource",
                DataSourceObject = "GetGalralioPedidoItem",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // These are the same two bin assemblies that GetReportDataSource ships, so the client
            // can load the named data source type.
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(lZip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 purchase-order items with no filter; details, if given, selects
        /// which related data to load for each item.
        /// </summary>
        [Route("GetSampleGalralioPedidoItem")]
        [System.Web.Http.HttpGet()]
        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        public IQueryable<GalralioPedidoItem> GetSampleGalralioPedidoItem(string details)
        {
            // ToList materializes the rows first, so FillDetails works on fixed objects instead of
            // re-running the query.
            List<GalralioPedidoItem> result = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // An empty or null details string skips detail loading entirely.
            if (!details.IsNullOrEmpty())
            {
                foreach ( GalralioPedidoItem item in result)
                {
                    // details is split on '-', and empty pieces are dropped, so "A--B" becomes [A,
                    // B]. Each item fills those details using the shared context.
                    item.FillDetails(repository.Context, details: details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }

            // AsQueryable wraps the in-memory list, so any further query options run in memory.
            return result.AsQueryable();
        }
        /// <summary>
        /// Packing-list item endpoints; they mirror the purchase-order item group above, with
        /// StkRomaneioItem as the entity type.
        /// </summary>
        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetStkRomaneioItem")]
        [System.Web.Http.HttpGet()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return repository.Context.GetStkRomaneioItem();
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetStkRomaneioItemNoAssociations")]
        [System.Web.Http.HttpGet()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemNoAssociations();
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetStkRomaneioItemByEntitySearch")]
        [System.Web.Http.HttpGet()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false), jEntitySearch);
        }

        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("GetStkRomaneioItemByEntitySearchNoAssociations")]
        [System.Web.Http.HttpGet()]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false), jEntitySearch);
        }

        /// <summary>
        /// Same flow as GetGalralioPedidoItemToExcel, for packing-list items: three-element
        /// parameter array, column rules applied to metadata, then the size check chooses the
        /// exporter.
        /// </summary>
        [Route("GetStkRomaneioItemToExcel")]
        [System.Web.Http.HttpPost()]
        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        public string GetStkRomaneioItemToExcel(string[] parameters)
        {
            // parameters = new string[] { jEntitySearch, jExpressionTranslated, gridColumns};
            string jEntitySearch = parameters[0];
            string jExpressionTranslated = parameters[1];
            string gridColumns = parameters[2];
            Dictionary<string, string> lstColumnsDefinition = gridColumns.ConvertToDictionary();
            var sFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch, false, false, false);
            // The export is ordered by the packing-list item id ascending, so both export paths
            // give a stable row order.
            var source = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(sFilter, jEntitySearch).OrderBy("IdStkRomaneioItem asc");
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.StkRomaneioItem");

            // Propriedades a exibir e titulo das propriedades, conforme configurado no cliente
            if (lstColumnsDefinition.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    // Visível deve ser conforme lista entregue pelo cliente
                    p.IsBrowsable = lstColumnsDefinition.ContainsKey(p.Name);
                    // Título somente para propriedades visíveis
                    if (p.IsBrowsable && !lstColumnsDefinition[p.Name].IsNullOrEmpty())
                        p.Caption = lstColumnsDefinition[p.Name];
                    // Ordem somente para propriedades visíveis
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(lstColumnsDefinition.Keys.ToArray(), p.Name) : -1;
                }
            }

            string base64Xlsx = "";
            // Rows times visible columns are checked against maxObjectExcelReturned. Below the
            // limit, the output is Base64 workbook bytes; at or above it, the paginated exporter's
            // string is used.
            if (((source.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned))
                base64Xlsx = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport {
                    Entities = source,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                } }));
            else
                base64Xlsx = ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem", new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport[] { new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport {
                    Entities = source,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                } });
            
            return base64Xlsx;
        }

        /// <summary>
        /// Same flow as the purchase-order report export: a six-element parameter array, and a zip
        /// holding a .trdx definition plus the two assemblies. The report's data source method is
        /// GetStkRomaneioItem.
        /// </summary>
        [Route("GetStkRomaneioItemToReportXml")]
        [System.Web.Http.HttpPost()]
        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        public string GetStkRomaneioItemToReportXml(string[] parameters)
        {
            // parameters = new string[] { reportName, jEntitySearch, jExpressionTranslated, gridColumns, serviceBusUrl, bool.toString () };
            string reportName = parameters[0];
            string jQueryExpression = parameters[1];
            string jExpressionTranslated = parameters[2];
            string gridColumns = parameters[3];
            string serviceBusUrl = parameters[4];
            bool hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> lstColumnsDefinition = gridColumns.ConvertToDictionary();
            var sFilter = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jQueryExpression, false, false, false);
            // The JSON search text goes both to the parser and to the report definition built
            // below.
            var source = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(sFilter, jQueryExpression);
            var metadata = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos.StkRomaneioItem", true);

            // Propriedades a exibir e titulo das propriedades, conforme configurado no cliente
            if (lstColumnsDefinition.Count > 0)
            {
                foreach (PropertyDefinitions p in metadata[0].Properties)
                {
                    // Visível deve ser conforme lista entregue pelo cliente
                    p.IsBrowsable = lstColumnsDefinition.ContainsKey(p.Name);
                    // Título somente para propriedades visíveis
                    if (p.IsBrowsable && !lstColumnsDefinition[p.Name].IsNullOrEmpty())
                        p.Caption = lstColumnsDefinition[p.Name];
                    // Ordem somente para propriedades visíveis
                    p.Order = (p.IsBrowsable) ? Array.IndexOf(lstColumnsDefinition.Keys.ToArray(), p.Name) : -1;
                }
            }

            // The zip is returned as Base64, so the client must decode it before unpacking the
            // definition and assemblies.
            BeltaroZip lZip = new BeltaroZip();
            lZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport { 
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.ConsultaProdutosCompradosRecebidosDataSource",
                DataSourceObject = "GetStkRomaneioItem",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            lZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(lZip.GetZipBytes());
        }

        /// <summary>
        /// Returns at most 100 unfiltered packing-list items. The details parameter is accepted,
        /// but this action never reads it, so no related data is filled.
        /// </summary>
        [Route("GetSampleStkRomaneioItem")]
        [System.Web.Http.HttpGet()]
        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details)
        {
            // The rows are materialized with ToList before being wrapped, as in the purchase-order
            // sample.
            List<StkRomaneioItem> result = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return result.AsQueryable();
        }
        /// <summary>
        /// Applies a Breeze save bundle, covering both entity types, through the repository.
        /// </summary>
        [BeltaroOperacionalCompraConsultaProdutosCompradosRecebidosControllerAuthorize()]
        [Route("SaveChanges")]
        [System.Web.Http.HttpPost()]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // No transaction settings are passed, so the repository uses whatever it does by
            // default when given null.
            SaveResult result = repository.SaveChanges(saveBundle, (TransactionSettings)null);
            // The context is disposed right after the save. Any later action on this same
            // controller instance would get the repository that holds this disposed context,
            // because the lazy property only rebuilds when the field is null.
            repository.Context.Dispose();
            return result;
        }
    }
}
