/*
 * Serves HTTP endpoints for one domain service, all backed by a single repository built on first
 * use for the SkuFiltro and StkLojaSortimentoSku types. Most actions parse a JSON search text with
 * EntitySearch, run the matching query on repository.Context and return an IQueryable. Export
 * actions also shape the entity metadata into columns and return Base64 text: an Excel file, or a
 * zip holding a generated report definition and two assemblies. SaveChanges applies a Breeze save
 * bundle and then disposes the context. GerarPedidos passes a posted list of SugestaoCompraSku
 * items to GerarPedidosSugestao and returns its boolean result.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Operacional.Compra.BV.SugestaoCompras;
using Beltaro.Operacional.Compra.BV.Processos;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Http;
using System.Web.Http.ModelBinding;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every action is routed under this prefix and passes the authentication filter. Only the
    /// query, export, save and order actions also carry the controller-specific authorize
    /// attribute; the metadata, domain and report-template actions do not.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalCompraSugestaoCompras")]
    [ODataBasicAuthenticationFilter]
    [BreezeController]
    public class BeltaroOperacionalCompraSugestaoComprasController : ApiController
    {
        /// <summary>
        /// Cell budget for Excel exports, counted as rows × visible columns. For example, 50,000
        /// rows × 40 columns = 2,000,000 stays under the limit and is built in memory, while 60,000
        /// × 40 = 2,400,000 goes to the paginated exporter.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Backing field for the lazy repository property; it stays null until the first action
        /// touches repository.
        /// </summary>
        private DataServiceRepository<SugestaoComprasDomainService> _repository = null;

        /// <summary>
        /// This action is the only one that reads the raw request body itself instead of binding a
        /// parameter.
        /// </summary>
        [RouteAttribute("GerarPedidos")]
        [HttpPost, BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        public bool GerarPedidos()
        {
            // The body is parsed once into a JSON token and then turned back into text. A body
            // holding a JSON array comes back as the same array text. A body holding a JSON string
            // that wraps array text comes back as that inner text, so both forms reach the typed
            // parse below. An empty body parses to null, and the ToString call then throws.
            // Reading .Result blocks the request thread until the body has been read.
            var test = JsonConvert.DeserializeObject(Request.Content.ReadAsStringAsync().Result).ToString();
            // Any JSON that does not fit List<SugestaoCompraSku> makes Json.NET throw here, before
            // any order work starts.
            var list = JsonConvert.DeserializeObject<List<SugestaoCompraSku>>(test);

            // A new GerarPedidosSugestao is created for each call, so no order-generation state is
            // kept on the controller between requests.
            return new GerarPedidosSugestao().GerarPedidos(list);
        }

        /// <summary>
        /// Lazy accessor that every data action goes through. The repository and its context are
        /// created only once per controller instance and are reused by later calls on that same
        /// instance.
        /// </summary>
        private DataServiceRepository<SugestaoComprasDomainService> repository
        {
            get
            {
                // The null check is what makes creation happen only once. Nothing here locks, so
                // the field is meant to be used by one request at a time.
                if (_repository == null)
                {
                    // The two entity types given here are the ones this service queries and
                    // exports. A new entity type that needs to be exposed through this repository
                    // has to be added to this array.
                    _repository = new DataServiceRepository<SugestaoComprasDomainService>(new Type[] { typeof(SkuFiltro), typeof(StkLojaSortimentoSku) });

                    // IsSecure is set before the repository is first handed out, so no caller ever
                    // sees a context without it.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Does no work; the repository is built later by the repository property and not here.
        /// </summary>
        public BeltaroOperacionalCompraSugestaoComprasController() { }


        /// <summary>
        /// Get local domain services info: 'entityName'-Service Namespaces, 'entityName'-Client Namespaces, Model Namespace.
        /// </summary>
        /// <returns></returns>
        [RouteAttribute("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Anonymous object with three assembly names. Reading DomainsNamespaces forces the
            // repository to be created, even though the other two values come straight from
            // reflection.
            return new
            {
                ServiceNamespaces = typeof(BeltaroOperacionalCompraSugestaoComprasController).Assembly.FullName,
                ClientsNamespaces = typeof(SugestaoComprasDomainService).Assembly.FullName,
                DomainsNamespaces = repository.Context.GetModelAssemblyName()
            };
        }

        /// <summary> 
        /// Get client source information
        /// </summary>
        /// <return>Client Sources</return>
        [RouteAttribute("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(Boolean erp = false)
        {
            // Pure delegation; the erp flag is passed through unchanged and defaults to false when
            // the query string leaves it out.
            return repository.Context.GetClientDomains(erp);
        }

        /// <summary>
        /// Get client source service information
        /// </summary>
        /// <return>Client Sources</return>
        [RouteAttribute("GetClientService")]
        [HttpGet]
        public string[] GetClientService(Boolean erp = false)
        {
            return repository.Context.GetClientService(erp);
        }

        /// <summary>
        /// Get client source factory information
        /// </summary>
        /// <return>Client Sources</return>
        [RouteAttribute("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, Boolean erp = false)
        {
            // Same delegation pattern as GetClientDomains, with the entity name passed through as
            // given.
            return repository.Context.GetClientFactory(entityName, erp);
        }

        /// <summary>
        /// Get client source factory information
        /// </summary>
        /// <return>Client Sources</return>
        [RouteAttribute("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, Boolean erp = false)
        {
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        /// <summary> 
        /// Get meta data information
        /// </summary>
        /// <return>MetaData Entity</return>
        [RouteAttribute("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", Boolean allComposition = false)
        {
            // The full type name is built from SkuFiltro's namespace plus the requested name. For
            // example, entityName "StkLojaSortimentoSku" becomes "<SkuFiltro
            // namespace>.StkLojaSortimentoSku", so it only resolves for types in that namespace.
            // The two flags here are false and true; the export actions use other combinations.
            List<BeltaroEntityReferenceInfo> le_result = repository.Context.GetMetaDataObject(typeof(SkuFiltro).Namespace + "." + entityName, false, true);  // "SugestaoCompras" is the NameSpace of File - edmx
            // With allComposition true, every returned reference info is kept. Otherwise the list
            // is cut down to entries whose ClassName equals entityName exactly, in a
            // case-sensitive comparison, which can leave it empty.
            return allComposition ? le_result : le_result.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary> 
        /// Get security entities info
        /// </summary>
        /// <return>Security Entities Info</return>
        [RouteAttribute("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // A fixed list of three security entries: the module namespace, the route prefix, and
            // the route prefix followed by an action placeholder. It is not derived from the
            // routes above, so a renamed prefix must be changed here too.
            return new string[] { 
                "Beltaro.Operacional.Compra.BV", 
                "BeltaroOperacionalCompraSugestaoCompras",
                "BeltaroOperacionalCompraSugestaoCompras/ActionName"
            };
       }

        /// <summary> 
        /// Get local databases entities info
        /// </summary>
        /// <return>Entities Info</return>
        [RouteAttribute("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so any caller gets an error response and never a list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        /// <summary>
        /// Return te content off report template
        /// </summary>
        /// <param name="reportPath"></param>
        /// <returns></returns>
        [RouteAttribute("GetTemplateReport")]
        [HttpGet]
        public String GetTemplateReport(string reportPath)
        {
            // Builds an in-memory zip and returns it as Base64 text, so binary content travels
            // inside a JSON string response.
            var zip = new BeltaroZip();
            // ReportExport turns the relative reportPath into the file system path of the
            // template. If that file is missing, the zip step is where the call fails.
            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            // The two assemblies from the site's bin folder are bundled with the template so the
            // receiver gets the data-source types the report needs. HttpContext.Current ties this
            // action to the ASP.NET request pipeline; it is null outside a request.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Return te content off report source files
        /// </summary>
        /// <returns></returns>
        [RouteAttribute("GetReportDataSource")]
        [HttpGet]
        public String GetReportDataSource()
        {
            // Same zip as GetTemplateReport, but without any template: only the two bin
            // assemblies.
            var zip = new BeltaroZip();
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Get Domains
        /// </summary>
        /// <param name="domainNames"></param>
        /// <returns></returns>
        [RouteAttribute("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Static helper; it does not use the repository, so it works without creating the
            // context.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        /// <summary>
        /// Get Domain Values
        /// </summary>
        /// <param name="domainName"></param>
        /// <returns></returns>
        [RouteAttribute("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Also static and repository-free; it returns whatever key/value pairs the helper
            // produces for the domain name.
            return DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Get data from Query GetAllLookUpTbcFilial
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Returns the query unexecuted, so any query options from the client are composed onto
            // it before it runs.
            return repository.Context.GetAllLookUpTbcFilial();
        }

        /// <summary>
        /// Get data filtered using Beltaro.Tools.EntitySearch from Query GetAllLookUpTbcFilial
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookup searches use the untyped parse overload. The typed entity queries further
            // down pass the entity type as well.
            var filters = EntitySearch.ParseFromJEntitySearch(jEntitySearch);
            // propertyName goes to the context together with the parsed filters. The raw JSON text
            // is not passed, unlike the entity-search actions.
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, filters);
        }
        
        /// <summary>
        /// Get data from Query GetAllLookUpPrdSkuProduto
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        /// <summary>
        /// Get data filtered using Beltaro.Tools.EntitySearch from Query GetAllLookUpPrdSkuProduto
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same parse-then-query shape as the other lookup searches; a malformed jEntitySearch
            // fails in the parser before the database is touched.
            var filters = EntitySearch.ParseFromJEntitySearch(jEntitySearch);
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, filters);
        }
        
        /// <summary>
        /// Get data from Query GetAllLookUpLjvLojaAgrupamento
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetAllLookUpLjvLojaAgrupamento")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaAgrupamento> GetAllLookUpLjvLojaAgrupamento()
        {
            return repository.Context.GetAllLookUpLjvLojaAgrupamento();
        }

        /// <summary>
        /// Get data filtered using Beltaro.Tools.EntitySearch from Query GetAllLookUpLjvLojaAgrupamento
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetLookUpLjvLojaAgrupamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaAgrupamento> GetLookUpLjvLojaAgrupamentoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same lookup-search pattern, for the store grouping lookup.
            var filters = EntitySearch.ParseFromJEntitySearch(jEntitySearch);
            return repository.Context.GetLookUpLjvLojaAgrupamentoByEntitySearch(propertyName, filters);
        }
        
        /// <summary>
        /// Get data from Query GetAllLookUpLjvLoja
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            return repository.Context.GetAllLookUpLjvLoja();
        }

        /// <summary>
        /// Get data filtered using Beltaro.Tools.EntitySearch from Query GetAllLookUpLjvLoja
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same lookup-search pattern, for the store lookup.
            var filters = EntitySearch.ParseFromJEntitySearch(jEntitySearch);
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, filters);
        }
        
        /// <summary>
        /// Get data from Query GetAllLookUpTbcFornecedor
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetAllLookUpTbcFornecedor")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            return repository.Context.GetAllLookUpTbcFornecedor();
        }

        /// <summary>
        /// Get data filtered using Beltaro.Tools.EntitySearch from Query GetAllLookUpTbcFornecedor
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetLookUpTbcFornecedorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same lookup-search pattern, for the supplier lookup.
            var filters = EntitySearch.ParseFromJEntitySearch(jEntitySearch);
            return repository.Context.GetLookUpTbcFornecedorByEntitySearch(propertyName, filters);
        }
        
        /// <summary>
        /// Get data from Query GetAllLookUpLcfOperacaoFinalidade
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        /// <summary>
        /// Get data filtered using Beltaro.Tools.EntitySearch from Query GetAllLookUpLcfOperacaoFinalidade
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same lookup-search pattern, for the operation-purpose lookup.
            var filters = EntitySearch.ParseFromJEntitySearch(jEntitySearch);
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, filters);
        }

        /// <summary>
        /// Get data from Query GetAllLookUpGalralioPedidoStatus
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetAllLookUpGalralioPedidoStatus")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
        {
            return repository.Context.GetAllLookUpGalralioPedidoStatus();
        }

        /// <summary>
        /// Get data filtered using Beltaro.Tools.EntitySearch from Query GetAllLookUpGalralioPedidoStatus
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetLookUpGalralioPedidoStatusByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same lookup-search pattern, for the order-status lookup.
            var filters = EntitySearch.ParseFromJEntitySearch(jEntitySearch);
            return repository.Context.GetLookUpGalralioPedidoStatusByEntitySearch(propertyName, filters);
        }
        
        /// <summary>
        /// Get data from Query GetAllLookUpPrdTabelaPreco
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetAllLookUpPrdTabelaPreco")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            return repository.Context.GetAllLookUpPrdTabelaPreco();
        }

        /// <summary>
        /// Get data filtered using Beltaro.Tools.EntitySearch from Query GetAllLookUpPrdTabelaPreco
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetLookUpPrdTabelaPrecoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same lookup-search pattern, for the price-table lookup.
            var filters = EntitySearch.ParseFromJEntitySearch(jEntitySearch);
            return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, filters);
        }
        
        /// <summary>
        /// Get data from Query GetAllLookUpPrdSkuProdutoFiltro
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetAllLookUpPrdSkuProdutoFiltro")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoFiltro> GetAllLookUpPrdSkuProdutoFiltro()
        {
            return repository.Context.GetAllLookUpPrdSkuProdutoFiltro();
        }

        /// <summary>
        /// Get data filtered using Beltaro.Tools.EntitySearch from Query GetAllLookUpPrdSkuProdutoFiltro
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetLookUpPrdSkuProdutoFiltroByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoFiltro> GetLookUpPrdSkuProdutoFiltroByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same lookup-search pattern, for the filtered SKU product lookup.
            var filters = EntitySearch.ParseFromJEntitySearch(jEntitySearch);
            return repository.Context.GetLookUpPrdSkuProdutoFiltroByEntitySearch(propertyName, filters);
        }
        
        /// <summary>
        /// Get all properties of an Entity
        /// </summary>
        /// <param name="entityName"></param>
        /// <returns></returns>
        [RouteAttribute("GetBmEntityProperties")]
        [HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Property list for one entity. parentDataPath is passed through so the context can
            // describe nested properties relative to a parent path.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }
        
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetStkLojaSortimentoSku")]
        [HttpGet]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSku()
        {
            // Full query, as opposed to the NoAssociations variant below, which the export and
            // sample actions use.
            return repository.Context.GetStkLojaSortimentoSku();            
        }

        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetStkLojaSortimentoSkuNoAssociations")]
        [HttpGet]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuNoAssociations()
        {
            // Query variant that the Excel, report and sample actions all build on.
            return repository.Context.GetStkLojaSortimentoSkuNoAssociations();
        }
        
        /// <summary>
        /// Get data filtered using EntitySearch from Query GetStkLojaSortimentoSku
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetStkLojaSortimentoSkuByEntitySearch")]
        [HttpGet]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearch(string jEntitySearch)
        {
            // The typed overload lets the parser check filter properties against
            // StkLojaSortimentoSku.
            var filters = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), jEntitySearch);
            // Both the parsed filters and the original JSON text reach the context, so it can use
            // either form.
            return repository.Context.GetStkLojaSortimentoSkuByEntitySearch(filters, jEntitySearch);
        }

        /// <summary>
        /// Get data filtered using EntitySearch from Query GetStkLojaSortimentoSku
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetStkLojaSortimentoSkuByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearchNoAssociations(string jEntitySearch)
        {
            var filters = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), jEntitySearch);
            return repository.Context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(filters, jEntitySearch);
        }

        /// <summary>
        /// Export data to excel filtered using EntitySearch from Query GetStkLojaSortimentoSku
        /// </summary>
        /// <param name="parameters">jEntitySearch, jExpressionTranslated</param>
        /// <returns></returns>
        [RouteAttribute("GetStkLojaSortimentoSkuToExcel")]
        [HttpPost, BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        public String GetStkLojaSortimentoSkuToExcel(string[] parameters)
        {
            // Reads three array elements (search JSON, translated expression text, column
            // details), although the summary lists two. An array with fewer than three throws
            // IndexOutOfRangeException.
            var jEntitySearch = parameters[0]; 
            var jExpressionTranslated = parameters[1]; 
            var details = parameters[2];
            // Column details become a name-to-caption dictionary. When it is empty, the metadata's
            // own visibility, captions and order are kept unchanged.
            var dictDetails = details.ConvertToDictionary();

            var filters = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), jEntitySearch);
            // The ordering property is named in a string and resolved by the dynamic LINQ
            // extension at run time, not at compile time. A fixed order keeps the exported row
            // order stable.
            var entities = repository.Context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(filters, jEntitySearch).OrderBy("IdLojaSortimentoSku asc");
            // Both flags are false here, while the report export passes true as the second one.
            // Only the first entry of the returned list is used below, so an empty list would
            // throw.
            List<BeltaroEntityReferenceInfo> lstMetaData = repository.Context.GetMetaDataObject(typeof(StkLojaSortimentoSku).Namespace + ".StkLojaSortimentoSku", false, false);
            if (dictDetails.Count > 0)
            {
                // Changes the PropertyDefinitions objects in lstMetaData directly, and the
                // exporter reads those same objects.
                foreach (PropertyDefinitions pDef in lstMetaData[0].Properties)
                {
                    // A column is visible only if its name is a key in the details. Names in the
                    // details that match no property are simply ignored.
                    pDef.IsBrowsable = dictDetails.ContainsKey(pDef.Name);
                    // An empty caption in the details keeps the metadata caption; any other value
                    // replaces it.
                    if (pDef.IsBrowsable && !dictDetails[pDef.Name].IsNullOrEmpty()) pDef.Caption = dictDetails[pDef.Name];
                    // Column order follows key position. With details {Nome: "", Preco: "Valor"},
                    // Nome gets order 0 with its own caption, Preco gets order 1 captioned
                    // "Valor", and every other property is hidden with order -1.
                    pDef.Order = pDef.IsBrowsable ? Array.IndexOf(dictDetails.Keys.ToArray(), pDef.Name) : -1;
                }
            }
            // Count() runs a database count first, and the chosen exporter then enumerates the
            // query again. Below the cell budget, the whole workbook is built in memory and
            // Base64-encoded. At or above it, the paginated exporter's string result is returned
            // as-is instead of file content.
            var result = entities.Count() * lstMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? // Limit of PropertyDefinitions x Entities
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = lstMetaData.First(), JExpressionTranslated = jExpressionTranslated })) :
                ExcelExportPagination<StkLojaSortimentoSku>.CreateExcelDocumentFileMapPath("StkLojaSortimentoSku", new ExcelExportPagination<StkLojaSortimentoSku>.EntitiesToExport[] { new ExcelExportPagination<StkLojaSortimentoSku>.EntitiesToExport() { Entities = entities, Metadata = lstMetaData.First(), JExpressionTranslated = jExpressionTranslated } }); 
            return result;
        }

        /// <summary>
        /// Export report to xml filtered using EntitySearch from Query GetStkLojaSortimentoSku
        /// </summary>
        /// <param name="parameters">jEntitySearch, jExpressionTranslated, serviceBusUrl</param>
        /// <returns></returns>
        [RouteAttribute("GetStkLojaSortimentoSkuToReportXml")]
        [HttpPost, BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        public String GetStkLojaSortimentoSkuToReportXml(string[] parameters)
        {
            // Expects six array elements in this order: report name, search JSON, translated
            // expression, column details, service bus URL and a boolean flag.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jSubFilters = parameters[3];
            var serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "true" or "false" in any letter case and turns a null
            // element into false. Any other text throws FormatException.
            var isPlanilha = Convert.ToBoolean(parameters[5]);
            // The sub-filter text fills the same column dictionary that the Excel export builds
            // from its details.
            var dictDetails = jSubFilters.ConvertToDictionary();
            var filters = EntitySearch.ParseFromJEntitySearch(typeof(StkLojaSortimentoSku), jEntitySearch);
            var entities = repository.Context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(filters, jEntitySearch);
            // Unlike the Excel export, the second flag is true here.
            List<BeltaroEntityReferenceInfo> lstMetaData = repository.Context.GetMetaDataObject(typeof(StkLojaSortimentoSku).Namespace + ".StkLojaSortimentoSku", true, false);
            // Same column-shaping rules as in the Excel export: listed names become visible in key
            // order, with non-empty values replacing captions.
            if (dictDetails.Count > 0)
            {
                foreach (PropertyDefinitions pDef in lstMetaData[0].Properties)
                {
                    pDef.IsBrowsable = dictDetails.ContainsKey(pDef.Name);
                    if (pDef.IsBrowsable && !dictDetails[pDef.Name].IsNullOrEmpty()) pDef.Caption = dictDetails[pDef.Name];
                    pDef.Order = pDef.IsBrowsable ? Array.IndexOf(dictDetails.Keys.ToArray(), pDef.Name) : -1;
                }
            }
            // The zip holds the generated .trdx definition under the report name plus the two bin
            // assemblies. The definition names the data-source class and method and carries the
            // search JSON and service bus URL, so the report can fetch its data itself later.
            var zip = new BeltaroZip();
            // "Beltaro.Operacional.Compra.BV.Reports.SugestaoComprasDataSource" - Name space trabalhado no datasource do relatório (Foi Criado na Biblioteca que contém o datasource)
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = lstMetaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.SugestaoComprasDataSource",
                DataSourceObject = "GetStkLojaSortimentoSku",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = isPlanilha
            }));
            // These assemblies go in after the definition, so the zip is self-contained for
            // whoever renders the report.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            // Returned as Base64 text, like the other zip actions.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Get small Count of data from Query GetStkLojaSortimentoSku
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetSampleStkLojaSortimentoSku")]
        [HttpGet]
        public IQueryable<StkLojaSortimentoSku> GetSampleStkLojaSortimentoSku(string details)
        {
            // Takes the first 100 rows with no filter (null filters, empty JSON). ToList
            // materializes them so that FillDetails below works on in-memory objects rather than
            // on a deferred query.
            var query = repository.Context.GetStkLojaSortimentoSkuByEntitySearchNoAssociations(null,"").Take(100).ToList();
            // Without details, the 100 rows are returned as loaded, with no extra detail loading.
            if (!details.IsNullOrEmpty())
            {
                foreach (StkLojaSortimentoSku entity in query) 
                {
                    // Detail names are split on '-' with empty pieces dropped, so "A--B-" yields
                    // ["A", "B"]. Each entity then loads those details through the shared context.
                    entity.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
            // AsQueryable wraps the in-memory list so this action keeps the same IQueryable return
            // type as the other query actions.
            return query.AsQueryable();
        }

        /// <summary>
        /// Get data from Query GetSkuFiltro
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetSkuFiltro")]
        [HttpGet]
        public IQueryable<SkuFiltro> GetSkuFiltro()
        {
            // Unexecuted full query over SkuFiltro.
            return repository.Context.GetSkuFiltro();            
        }

        /// <summary>
        /// Get data from Query GetSkuFiltro
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetSkuFiltroNoAssociations")]
        [HttpGet]
        public IQueryable<SkuFiltro> GetSkuFiltroNoAssociations()
        {
            // NoAssociations variant that the SkuFiltro export and sample actions build on.
            return repository.Context.GetSkuFiltroNoAssociations();
        }
        
        /// <summary>
        /// Get data filtered using EntitySearch from Query GetSkuFiltro
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetSkuFiltroByEntitySearch")]
        [HttpGet]
        public IQueryable<SkuFiltro> GetSkuFiltroByEntitySearch(string jEntitySearch)
        {
            // Typed parse against SkuFiltro; the raw JSON is passed along as in the
            // StkLojaSortimentoSku search.
            var filters = EntitySearch.ParseFromJEntitySearch(typeof(SkuFiltro), jEntitySearch);
            return repository.Context.GetSkuFiltroByEntitySearch(filters, jEntitySearch);
        }

        /// <summary>
        /// Get data filtered using EntitySearch from Query GetSkuFiltro
        /// </summary>
        /// <param name="jEntitySearch"></param>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetSkuFiltroByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<SkuFiltro> GetSkuFiltroByEntitySearchNoAssociations(string jEntitySearch)
        {
            var filters = EntitySearch.ParseFromJEntitySearch(typeof(SkuFiltro), jEntitySearch);
            return repository.Context.GetSkuFiltroByEntitySearchNoAssociations(filters, jEntitySearch);
        }

        /// <summary>
        /// Export data to excel filtered using EntitySearch from Query GetSkuFiltro
        /// </summary>
        /// <param name="parameters">jEntitySearch, jExpressionTranslated</param>
        /// <returns></returns>
        [RouteAttribute("GetSkuFiltroToExcel")]
        [HttpPost, BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        public String GetSkuFiltroToExcel(string[] parameters)
        {
            // Same three-element array contract as the StkLojaSortimentoSku Excel export.
            var jEntitySearch = parameters[0]; 
            var jExpressionTranslated = parameters[1]; 
            var details = parameters[2];
            var dictDetails = details.ConvertToDictionary();

            var filters = EntitySearch.ParseFromJEntitySearch(typeof(SkuFiltro), jEntitySearch);
            // Rows are sorted by a property named in a string before export. Dynamic LINQ resolves
            // that name against the queried type at run time.
            var entities = repository.Context.GetSkuFiltroByEntitySearchNoAssociations(filters, jEntitySearch).OrderBy("IdLojaSortimentoSku asc");
            // Metadata is looked up by SkuFiltro's own full name, and only the first entry is used
            // for columns.
            List<BeltaroEntityReferenceInfo> lstMetaData = repository.Context.GetMetaDataObject(typeof(SkuFiltro).Namespace + ".SkuFiltro", false, false);
            // Same column-shaping rules as the other exports: listed names become visible in key
            // order, and non-empty values replace captions.
            if (dictDetails.Count > 0)
            {
                foreach (PropertyDefinitions pDef in lstMetaData[0].Properties)
                {
                    pDef.IsBrowsable = dictDetails.ContainsKey(pDef.Name);
                    if (pDef.IsBrowsable && !dictDetails[pDef.Name].IsNullOrEmpty()) pDef.Caption = dictDetails[pDef.Name];
                    pDef.Order = pDef.IsBrowsable ? Array.IndexOf(dictDetails.Keys.ToArray(), pDef.Name) : -1;
                }
            }
            // Same rows × visible columns check against the cell budget. Example: 1,000 rows × 10
            // columns = 10,000 cells, which takes the in-memory Base64 path.
            var result = entities.Count() * lstMetaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned ? // Limit of PropertyDefinitions x Entities
                Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = lstMetaData.First(), JExpressionTranslated = jExpressionTranslated })) :
                ExcelExportPagination<SkuFiltro>.CreateExcelDocumentFileMapPath("SkuFiltro", new ExcelExportPagination<SkuFiltro>.EntitiesToExport[] { new ExcelExportPagination<SkuFiltro>.EntitiesToExport() { Entities = entities, Metadata = lstMetaData.First(), JExpressionTranslated = jExpressionTranslated } }); 
            return result;
        }

        /// <summary>
        /// Export report to xml filtered using EntitySearch from Query GetSkuFiltro
        /// </summary>
        /// <param name="parameters">jEntitySearch, jExpressionTranslated, serviceBusUrl</param>
        /// <returns></returns>
        [RouteAttribute("GetSkuFiltroToReportXml")]
        [HttpPost, BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        public String GetSkuFiltroToReportXml(string[] parameters)
        {
            // Same six-element array contract as the StkLojaSortimentoSku report export.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var jSubFilters = parameters[3];
            var serviceBusUrl = parameters[4];
            // A missing (null) flag element becomes false, and unrecognized text throws.
            var isPlanilha = Convert.ToBoolean(parameters[5]);
            var dictDetails = jSubFilters.ConvertToDictionary();
            var filters = EntitySearch.ParseFromJEntitySearch(typeof(SkuFiltro), jEntitySearch);
            var entities = repository.Context.GetSkuFiltroByEntitySearchNoAssociations(filters, jEntitySearch);
            // Second flag true, as in the other report export.
            List<BeltaroEntityReferenceInfo> lstMetaData = repository.Context.GetMetaDataObject(typeof(SkuFiltro).Namespace + ".SkuFiltro", true, false);
            if (dictDetails.Count > 0)
            {
                foreach (PropertyDefinitions pDef in lstMetaData[0].Properties)
                {
                    pDef.IsBrowsable = dictDetails.ContainsKey(pDef.Name);
                    if (pDef.IsBrowsable && !dictDetails[pDef.Name].IsNullOrEmpty()) pDef.Caption = dictDetails[pDef.Name];
                    pDef.Order = pDef.IsBrowsable ? Array.IndexOf(dictDetails.Keys.ToArray(), pDef.Name) : -1;
                }
            }
            // The generated definition points at the GetSkuFiltro method of the same data-source
            // class used by the StkLojaSortimentoSku report.
            var zip = new BeltaroZip();
            // "Beltaro.Operacional.Compra.BV.Reports.SugestaoComprasDataSource" - Name space trabalhado no datasource do relatório (Foi Criado na Biblioteca que contém o datasource)
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = lstMetaData.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.SugestaoComprasDataSource",
                DataSourceObject = "GetSkuFiltro",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = isPlanilha
            }));
            // Bundles the same two bin assemblies as every other zip action here.
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        /// <summary>
        /// Get small Count of data from Query GetSkuFiltro
        /// </summary>
        /// <returns></returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("GetSampleSkuFiltro")]
        [HttpGet]
        public IQueryable<SkuFiltro> GetSampleSkuFiltro(string details)
        {
            // First 100 unfiltered rows, materialized with ToList. The details argument plays no
            // part in the result.
            var query = repository.Context.GetSkuFiltroByEntitySearchNoAssociations(null,"").Take(100).ToList();
            // Wraps the list so the return type matches the other SkuFiltro queries.
            return query.AsQueryable();
        }
        

        /// <summary>
        /// This method returns the result of SaveChanges of EntityFramework.
        /// It calls the BeforeSaveEntity and AfterSaveEntity methods automatically
        /// </summary>
        /// <param name="saveBundle">JSON parameter generated automatically by the breeze.js library</param>
        /// <returns>SaveResult object</returns>
        [BeltaroOperacionalCompraSugestaoComprasControllerAuthorize]
        [RouteAttribute("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle is applied through the repository itself, not through
            // repository.Context.
            SaveResult rtn = repository.SaveChanges(saveBundle);
            // The context is disposed before the result is returned. Any later use of
            // repository.Context on this controller instance would reach a disposed context, so
            // this must be the last repository call in the request.
            repository.Context.Dispose();
            // The SaveResult was built before disposal, so it can still be returned to the client.
            return rtn;
        }
    }
}
