/*
 * Serves one purchase-order query module over HTTP. It offers assembly and client-code helpers,
 * lookup lists, queries over GalralioPedido, GalralioPedidoItem and the combined
 * GalralioPedidoItemParentComposition type, spreadsheet and report exports, and a save action.
 * Every data action goes through one lazily created DataServiceRepository, and its Context does
 * the actual query, metadata and save work. Search actions take a JSON search string, parse it
 * with EntitySearch.ParseFromJEntitySearch, and pass both the parsed object and the raw string to
 * the context. Export actions reuse those searches, reshape entity metadata from a caller-supplied
 * column list, and return file content as text.
 */
using Breeze.WebApi2;
using Breeze.ContextProvider;
using Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using System.Reflection;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Operacional.Compra.BV.Domains;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every action shares this route prefix and the class-level basic authentication filter. The
    /// Breeze controller attribute lets query options sent by a Breeze client shape the IQueryable
    /// results before they are serialized. The per-action authorize attribute is applied only to
    /// the lookup, entity, sample, export and save actions. The assembly, client-code, metadata,
    /// security and domain helpers do not carry it.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalCompraConsultaPedidoCompra")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraConsultaPedidoCompraController : ApiController
    {
		/// <summary>
		/// Limit on rows multiplied by visible columns for the single-pass spreadsheet export; at
		/// or above it the export switches to ExcelExportPagination. For example, 1,000 rows × 20
		/// visible columns = 20,000, which stays in the single-pass branch, while 150,000 × 20 =
		/// 3,000,000 takes the pagination branch.
		/// </summary>
		private const Int32 maxObjectExcelReturned = 2300000;
        /// <summary>
        /// Backing field for the repository property. It stays null until an action first reads
        /// repository, so GetSecurityInfo, GetDomainsInfo and the other helpers that never touch it
        /// create no repository.
        /// </summary>
        private DataServiceRepository<ConsultaPedidoCompraDomainService> _repository = null;

        private DataServiceRepository<ConsultaPedidoCompraDomainService> repository
        {
            get
            {
                // Built on first access and then reused for the rest of this controller instance,
                // so all calls inside one action share the same Context. The constructor receives
                // the two entity types this controller queries and exports directly.
                if(_repository == null)
                {
                    _repository = new DataServiceRepository<ConsultaPedidoCompraDomainService>(
						typeof(GalralioPedido),
						typeof(GalralioPedidoItem)
					);
                    // IsSecure is set right after construction, before the getter hands the
                    // repository to any caller, so no action ever sees the context without it.
                    _repository.Context.IsSecure = true;
                } 
                return _repository;
            }
        }

        /// <summary>
        /// No setup is done here, because the repository is created lazily on first use.
        /// </summary>
        public BeltaroOperacionalCompraConsultaPedidoCompraController()
        {

        }

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Returns the full names of this controller's assembly and the domain service
            // assembly, plus the model assembly name reported by the context. Reading
            // modelAssembly is what creates the repository for this call.
            return new
            {
                serviceAssembly = typeof(BeltaroOperacionalCompraConsultaPedidoCompraController).Assembly.FullName,
                domainServiceAssembly = typeof(ConsultaPedidoCompraDomainService).Assembly.FullName,
                modelAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag defaults to false when the query string omits it and is passed to the
            // context unchanged; this controller does no processing of its own.
            var arquivos = repository.Context.GetClientDomains(erp);
            return arquivos;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same delegation as GetClientDomains: the context produces the string array, and it
            // is returned as is.
            var arquivos = repository.Context.GetClientService(erp);
            return arquivos;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is forwarded without any check here, so a null or unknown name is
            // handled, or rejected, by the context.
            var arquivos = repository.Context.GetClientFactory(entityName, erp);
            return arquivos;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Mirrors GetClientFactory for the custom-events variant, forwarding entityName and
            // erp unchanged.
            var arquivos = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return arquivos;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The full type name is built by prefixing the module namespace. For example,
            // entityName "GalralioPedido" becomes
            // "Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido".
            var classEntity = repository.Context.GetMetaDataObject($"Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.{ entityName }", false, true);
            // With allComposition false, only entries whose ClassName equals entityName exactly
            // are kept, and any other entries the context returns are dropped. With the default
            // empty entityName, that filter keeps only entries whose ClassName is empty.
            return allComposition ? classEntity : classEntity.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Fixed values: the module namespace, this controller's route prefix, and that prefix
            // followed by an ActionName placeholder segment.
            return new string[] { "Beltaro.Operacional.Compra.BV", "BeltaroOperacionalCompraConsultaPedidoCompra", "BeltaroOperacionalCompraConsultaPedidoCompra/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so every call produces a server error carrying this message, and no
            // entity array is ever returned.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the template file located by ReportExport.GetReportTemplateFullPath together
            // with two assemblies from the site's bin folder. MapPath goes through
            // HttpContext.Current, which is available only while running inside the ASP.NET
            // request pipeline.
            var newZip = new BeltaroZip();
            newZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            newZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            newZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            // The archive bytes are Base64-encoded so the zip can travel as a single JSON string.
            return Convert.ToBase64String(newZip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same packaging as GetTemplateReport but without a template, so the caller receives
            // only the two assemblies.
            var newZip = new BeltaroZip();
            newZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            newZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(newZip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Answered by DomainHelper alone, with no repository involved; domainNames is passed
            // exactly as received.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Also served by DomainHelper, without the repository; the returned dictionary is
            // whatever DomainHelper builds for domainName.
            return DomainHelper.GetDomainValues(domainName);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // Returns the context's query without running it, so Breeze query options from the
            // request can still be applied before execution.
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookup searches are parsed without an entity type, with true as the second argument.
            // The entity searches further down instead pass the entity type and three false flags.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // propertyName is passed to the context together with the parsed search; this action
            // does no validation of its own.
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            // Same pattern as every GetAll lookup here: the query comes straight from the context
            // and stays unexecuted until serialization.
            return repository.Context.GetAllLookUpLnfCondicaoPagamento();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // A malformed jEntitySearch fails inside ParseFromJEntitySearch, before the context is
            // ever called.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoTipo")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            // Unfiltered lookup; any restriction comes from Breeze query options on the request or
            // from the context itself.
            return repository.Context.GetAllLookUpMvdDocumentoTipo();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same untyped parse and pass-through as the other ByEntitySearch lookups.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpPrdTabelaPreco")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            // Returns the context's lookup query unchanged.
            return repository.Context.GetAllLookUpPrdTabelaPreco();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Parsing happens per request; nothing parsed here is cached between calls.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpTbcFornecedor")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            // Plain pass-through lookup, like the others, protected by the per-action authorize
            // attribute.
            return repository.Context.GetAllLookUpTbcFornecedor();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpTbcFornecedorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The raw jEntitySearch string is not forwarded here, only the parsed object, unlike
            // the typed entity searches below.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpTbcFornecedorByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Unfiltered lookup query, returned unexecuted.
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Same parse-then-delegate sequence as the other lookups.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidadeItem")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetAllLookUpLcfOperacaoFinalidadeItem()
        {
            // Item-level lookup served the same way as the order-level ones above.
            return repository.Context.GetAllLookUpLcfOperacaoFinalidadeItem();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // propertyName and the parsed search are passed together to the context.
            return repository.Context.GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamentoItem")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetAllLookUpLnfCondicaoPagamentoItem()
        {
            // Returns the context's query directly.
            return repository.Context.GetAllLookUpLnfCondicaoPagamentoItem();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamentoItem> GetLookUpLnfCondicaoPagamentoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Same untyped parse as the other lookups.
            return repository.Context.GetLookUpLnfCondicaoPagamentoItemByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpStkDepositoItem")]
        [HttpGet]
        public IQueryable<LookUpStkDepositoItem> GetAllLookUpStkDepositoItem()
        {
            // Unfiltered lookup query from the context.
            return repository.Context.GetAllLookUpStkDepositoItem();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpStkDepositoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDepositoItem> GetLookUpStkDepositoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Delegates to the context after parsing, with no extra filtering here.
            return repository.Context.GetLookUpStkDepositoItemByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoStatus")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
        {
            // Lookup query returned unexecuted.
            return repository.Context.GetAllLookUpGalralioPedidoStatus();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpGalralioPedidoStatusByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Same parse-and-delegate pattern.
            return repository.Context.GetLookUpGalralioPedidoStatusByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoStatusItem")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetAllLookUpGalralioPedidoStatusItem()
        {
            // Item-level lookup, passed straight through.
            return repository.Context.GetAllLookUpGalralioPedidoStatusItem();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpGalralioPedidoStatusItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatusItem> GetLookUpGalralioPedidoStatusItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Same parse-and-delegate pattern as the other lookups.
            return repository.Context.GetLookUpGalralioPedidoStatusItemByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpLjvLojaPedido")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaPedido> GetAllLookUpLjvLojaPedido()
        {
            // Unfiltered lookup query from the context.
            return repository.Context.GetAllLookUpLjvLojaPedido();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpLjvLojaPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLojaPedido> GetLookUpLjvLojaPedidoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Parsed search and propertyName are forwarded unchanged.
            return repository.Context.GetLookUpLjvLojaPedidoByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpTbcFilialPedido")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialPedido> GetAllLookUpTbcFilialPedido()
        {
            // Lookup query returned as is.
            return repository.Context.GetAllLookUpTbcFilialPedido();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpTbcFilialPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilialPedido> GetLookUpTbcFilialPedidoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Same parse-and-delegate pattern.
            return repository.Context.GetLookUpTbcFilialPedidoByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Unfiltered lookup query from the context.
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Last lookup pair; it follows the same untyped parse used throughout.
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, entitySearch);
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Carries no per-action authorize attribute. entityName and parentDataPath are
            // forwarded unchanged, and the context builds the property list.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedido")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedido()
        {
            // The query that includes associations; the variant below omits them.
            return repository.Context.GetGalralioPedido();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoNoAssociations()
        {
            // The NoAssociations query family is the one the export and sample actions build on.
            return repository.Context.GetGalralioPedidoNoAssociations();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch(string jEntitySearch)
        {
            // Parsed against the GalralioPedido type with all three flags false. The raw JSON is
            // also forwarded, so the context receives both forms of the same search.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false, false, false);
            return repository.Context.GetGalralioPedidoByEntitySearch(entitySearch, jEntitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same typed parse as above, feeding the NoAssociations query.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false, false, false);
            return repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        [Route("GetGalralioPedidoToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        public string GetGalralioPedidoToExcel(string[] parameters)
        {
            // parameters is positional: 0 is the search JSON, 1 the translated expression text, 2
            // the column list. An array with fewer than three entries throws
            // IndexOutOfRangeException.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var dictIndexCaption = parameters[2];
            // The column list is split with the separators ",", "[", ":" and "]" into a map from
            // property name to caption.
            var dic = dictIndexCaption.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false, false, false);
            // Ordered ascending by IdGalralioPedido through a dynamic LINQ string, which gives the
            // exported rows a stable order. The query has not run yet at this point.
            var typeColl = repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdGalralioPedido asc");
			// Metadata for GalralioPedido. Only its first entry is reshaped below and passed to
			// the exporter.
			var classEntity = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido", false, false);

            // An empty column list leaves the browsable flags, captions and order exactly as the
            // context returned them.
            if (dic.Count > 0)
            {
                foreach (var property in classEntity[0].Properties)
                {
                    // Only listed properties stay visible. The dictionary lookup on the next line
                    // runs only when the name is present, because && short-circuits, so no
                    // KeyNotFoundException can occur.
                    property.IsBrowsable = dic.ContainsKey(property.Name);
                    // An empty caption in the list keeps the property's existing caption.
                    if (property.IsBrowsable && !dic[property.Name].IsNullOrEmpty())
                        property.Caption = dic[property.Name];

                    // Order is the key's position in the dictionary's key sequence. For keys [A,
                    // B, C], property B gets Order 1, and any unlisted property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), property.Name) : -1;
                }
            }
			// Count() runs a separate count query. The product uses the browsable columns left
			// after the reshaping above, so this check must stay after that loop. For example,
			// 80,000 rows × 30 columns = 2,400,000, which is not below the limit, so pagination is
			// used.
			if (typeColl.Count() * classEntity[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
					new ExcelExport.EntitiesToExport() {
						// The still-unexecuted ordered query is handed over, and the exporter
						// enumerates it.
						Entities = typeColl,
						Metadata = classEntity.First(),
						JExpressionTranslated = jExpressionTranslated
						}
					}));
			else
				return ExcelExportPagination<GalralioPedido>.CreateExcelDocumentFileMapPath("GalralioPedido", new ExcelExportPagination<GalralioPedido>.EntitiesToExport[] {
					new ExcelExportPagination<GalralioPedido>.EntitiesToExport() {
						// The pagination branch returns the exporter's string as is, without
						// Base64 encoding here, and names the output "GalralioPedido".
						Entities = typeColl,
						Metadata = classEntity.First(),
						JExpressionTranslated = jExpressionTranslated
						}
					});
        }

        [Route("GetGalralioPedidoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        public string GetGalralioPedidoToReportXml(string[] parameters)
        {
            // Six positional parameters: report name, search JSON, translated expression, column
            // list, service bus URL and media flag. parameters[5] must be "true" or "false" in any
            // letter case, or Convert.ToBoolean throws FormatException.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var dictIndexCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            // The column list is parsed with the same separators as the spreadsheet export.
            var dic = dictIndexCaption.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch, false, false, false);
            var typeColl = repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			// This metadata goes through the same column reshaping as in the spreadsheet export
			// before it reaches the report definition.
			var classEntity = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido", true, false);

            if (dic.Count > 0)
            {
                foreach (var property in classEntity[0].Properties)
                {
                    // Same visibility, caption and order rules as the spreadsheet export, applied
                    // before the report definition is built.
                    property.IsBrowsable = dic.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dic[property.Name].IsNullOrEmpty())
                        property.Caption = dic[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), property.Name) : -1;
                }
            }

			// The zip holds a generated report definition plus the two assemblies from bin.
			var newZip = new BeltaroZip();
			// The definition becomes an in-memory entry named after the report with a .trdx
			// extension. It names the reports assembly, the ConsultaPedidoCompraDataSource class
			// and GetGalralioPedido as its data source, and it carries the raw search JSON and the
			// service bus URL.
			newZip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
				ReportName = reportName,
				Metadata = classEntity.First(),
				DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.ConsultaPedidoCompraDataSource",
				DataSourceObject = "GetGalralioPedido",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
            // The same two assemblies that GetReportDataSource returns are added after the
            // definition.
            newZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            newZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            // Base64 text again, so the archive fits in the response string.
            return Convert.ToBase64String(newZip.GetZipBytes());
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetSampleGalralioPedido")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetSampleGalralioPedido(string details)
        {
            // Uses a null parsed search with an empty raw string, cuts the result to the first 100
            // rows, and materializes it with ToList so the entities exist in memory before details
            // are filled.
            var sample = repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // A null or empty details string skips detail filling and returns the bare rows.
            if (!details.IsNullOrEmpty())
            {
                // details is split on '-' and empty pieces are dropped, so "A--B-" gives ["A",
                // "B"]. Each row receives those names and the context, with 5 as the final
                // argument.
                foreach (var l in sample)
                    l.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
            }

            // AsQueryable wraps the in-memory list, so any further query options run in memory
            // over at most 100 rows.
            return sample.AsQueryable();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoItem")]
        [HttpGet]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItem()
        {
            // Item query that includes associations, like GetGalralioPedido for orders.
            return repository.Context.GetGalralioPedidoItem();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoItemNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemNoAssociations()
        {
            // Item query without associations; the item export and sample actions build on this
            // family.
            return repository.Context.GetGalralioPedidoItemNoAssociations();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearch(string jEntitySearch)
        {
            // Parsed against the GalralioPedidoItem type with all three flags false, and forwarded
            // together with the raw JSON.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false, false, false);
            return repository.Context.GetGalralioPedidoItemByEntitySearch(entitySearch, jEntitySearch);
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoItem> GetGalralioPedidoItemByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Same typed parse as above, feeding the NoAssociations item query.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false, false, false);
            return repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        [Route("GetGalralioPedidoItemToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        public string GetGalralioPedidoItemToExcel(string[] parameters)
        {
            // Same three positional parameters as the order spreadsheet export.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var dictIndexCaption = parameters[2];
            var dic = dictIndexCaption.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false, false, false);
            // Ordered ascending by IdGalralioPedidoItem, which gives the exported rows a stable
            // order.
            var typeColl = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdGalralioPedidoItem asc");
			// Item metadata; only its first entry is reshaped and exported.
			var classEntity = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedidoItem", false, false);

            if (dic.Count > 0)
            {
                foreach (var property in classEntity[0].Properties)
                {
                    property.IsBrowsable = dic.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dic[property.Name].IsNullOrEmpty())
                        property.Caption = dic[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), property.Name) : -1;
                }
            }
			// Same rows × visible columns check against maxObjectExcelReturned, taken after the
			// reshaping.
			if (typeColl.Count() * classEntity[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
					new ExcelExport.EntitiesToExport() {
						Entities = typeColl,
						Metadata = classEntity.First(),
						JExpressionTranslated = jExpressionTranslated
						}
					}));
			else
				return ExcelExportPagination<GalralioPedidoItem>.CreateExcelDocumentFileMapPath("GalralioPedidoItem", new ExcelExportPagination<GalralioPedidoItem>.EntitiesToExport[] {
					new ExcelExportPagination<GalralioPedidoItem>.EntitiesToExport() {
						// Pagination output is named "GalralioPedidoItem".
						Entities = typeColl,
						Metadata = classEntity.First(),
						JExpressionTranslated = jExpressionTranslated
						}
					});
        }

        [Route("GetGalralioPedidoItemToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        public string GetGalralioPedidoItemToReportXml(string[] parameters)
        {
            // Same six positional parameters as the order report export.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var dictIndexCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var dic = dictIndexCaption.ConvertToDictionary(",", "[", ":", "]");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItem), jEntitySearch, false, false, false);
            var typeColl = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			// Item metadata, reshaped below exactly like the order report's metadata.
			var classEntity = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedidoItem", true, false);

            if (dic.Count > 0)
            {
                foreach (var property in classEntity[0].Properties)
                {
                    property.IsBrowsable = dic.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dic[property.Name].IsNullOrEmpty())
                        property.Caption = dic[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), property.Name) : -1;
                }
            }

			var newZip = new BeltaroZip();
			// The definition names GetGalralioPedidoItem as its data-source method; everything
			// else is built as in the order report.
			newZip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
				ReportName = reportName,
				Metadata = classEntity.First(),
				DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.ConsultaPedidoCompraDataSource",
				DataSourceObject = "GetGalralioPedidoItem",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
            newZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            newZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            return Convert.ToBase64String(newZip.GetZipBytes());
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetSampleGalralioPedidoItem")]
        [HttpGet]
        public IQueryable<GalralioPedidoItem> GetSampleGalralioPedidoItem(string details)
        {
            // Returns at most the first 100 items, and no detail filling is done for items.
            var sample = repository.Context.GetGalralioPedidoItemByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return sample.AsQueryable();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoItemParentComposition> GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(string jEntitySearch)
        {
            // Parsed against the composition type; the context receives the same JSON in raw form
            // as well.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItemParentComposition), jEntitySearch, false, false, false);
            return repository.Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        [Route("GetGalralioPedidoItemParentCompositionToExcel")]
        [HttpPost]
        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        public string GetGalralioPedidoItemParentCompositionToExcel(string[] parameters)
        {
            // Same three positional parameters as the other spreadsheet exports.
            var jEntitySearch = parameters[0];
            var jExpressionTranslated = parameters[1];
            var dictIndexCaption = parameters[2];
			var dic = dictIndexCaption.ConvertToDictionary(",", "[", ":", "]");
			// Rewrites type markers so a search written for GalralioPedidoItem or GalralioPedido
			// parses as the composition type; for example, "GalralioPedido{" becomes
			// "GalralioPedidoItemParentComposition{". Because "GalralioPedidoItem{" does not
			// contain "GalralioPedido{", neither replacement changes the other's result.
			jEntitySearch = jEntitySearch.Replace("GalralioPedidoItem{","GalralioPedidoItemParentComposition{");
			jEntitySearch = jEntitySearch.Replace("GalralioPedido{","GalralioPedidoItemParentComposition{");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItemParentComposition), jEntitySearch, false, false, false);
            // Ordered ascending by IdGalralioPedidoItem, so the composition rows come out in
            // item-key order.
            var typeColl = repository.Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdGalralioPedidoItem asc");
            // Columns come from GalralioPedidoItem metadata rather than from the composition type,
            // so the column list is matched against item property names.
            var classEntity = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedidoItem", false, false);

            if (dic.Count > 0)
            {
                foreach (var property in classEntity[0].Properties)
                {
                    property.IsBrowsable = dic.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dic[property.Name].IsNullOrEmpty())
                        property.Caption = dic[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), property.Name) : -1;
                }
            }
			// Same threshold check as the other spreadsheet exports.
			if (typeColl.Count() * classEntity[0].Properties.Count(p => p.IsBrowsable == true) < maxObjectExcelReturned)
				return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] {
					new ExcelExport.EntitiesToExport() {
						Entities = typeColl,
						Metadata = classEntity.First(),
						JExpressionTranslated = jExpressionTranslated
						}
					}));
			else
				return ExcelExportPagination<GalralioPedidoItemParentComposition>.CreateExcelDocumentFileMapPath("GalralioPedidoItem", new ExcelExportPagination<GalralioPedidoItemParentComposition>.EntitiesToExport[] {
					new ExcelExportPagination<GalralioPedidoItemParentComposition>.EntitiesToExport() {
						Entities = typeColl,
						Metadata = classEntity.First(),
						JExpressionTranslated = jExpressionTranslated
						}
					});
        }

        [Route("GetGalralioPedidoItemParentCompositionToReportXml")]
        [HttpPost]
        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        public string GetGalralioPedidoItemParentCompositionToReportXml(string[] parameters)
        {
            // Same six positional parameters as the other report exports.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];
            var jExpressionTranslated = parameters[2];
            var dictIndexCaption = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var dic = dictIndexCaption.ConvertToDictionary(",", "[", ":", "]");
			// Same marker rewrite as the composition spreadsheet export. The rewritten JSON is
			// both parsed and written into the report definition.
			jEntitySearch = jEntitySearch.Replace("GalralioPedidoItem{","GalralioPedidoItemParentComposition{");
			jEntitySearch = jEntitySearch.Replace("GalralioPedido{","GalralioPedidoItemParentComposition{");
			var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoItemParentComposition), jEntitySearch, false, false, false);
            var typeColl = repository.Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(entitySearch, jEntitySearch);
			// As in the composition spreadsheet export, the columns come from item metadata.
			var classEntity = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedidoItem", true, false);

            if (dic.Count > 0)
            {
                foreach (var property in classEntity[0].Properties)
                {
                    property.IsBrowsable = dic.ContainsKey(property.Name);
                    if (property.IsBrowsable && !dic[property.Name].IsNullOrEmpty())
                        property.Caption = dic[property.Name];

                    property.Order = property.IsBrowsable ? Array.IndexOf(dic.Keys.ToArray(), property.Name) : -1;
                }
            }

			var newZip = new BeltaroZip();
			// The definition names GetGalralioPedidoItemParentComposition as its data-source
			// method and stores the rewritten search JSON as JQueryExpression.
			newZip.AddStringContent($"{reportName}.trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport() {
				ReportName = reportName,
				Metadata = classEntity.First(),
				DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
				DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.ConsultaPedidoCompraDataSource",
				DataSourceObject = "GetGalralioPedidoItemParentComposition",
				JExpressionTranslated = jExpressionTranslated,
				JQueryExpression = jEntitySearch,
				ServiceBusUrl = serviceBusUrl,
				HasMedia = hasMedia
			}));
            newZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            newZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));
            // Returned as Base64 text, like the other report zips.
            return Convert.ToBase64String(newZip.GetZipBytes());
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("GetSampleGalralioPedidoItemParentComposition")]
        [HttpGet]
        public IQueryable<GalralioPedidoItemParentComposition> GetSampleGalralioPedidoItemParentComposition(string details)
        {
            // Returns at most the first 100 composition rows, with no detail filling.
            var sample = repository.Context.GetGalralioPedidoItemParentCompositionByEntitySearchNoAssociations(null, "").Take(100).ToList();

            return sample.AsQueryable();
        }

        [BeltaroOperacionalCompraConsultaPedidoCompraControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The Breeze save bundle goes to the repository with null as the second argument. The
            // result is captured before the context is disposed.
            SaveResult result = this.repository.SaveChanges(saveBundle, null);
            // The context is disposed as the last step of the save, so nothing else in this
            // controller instance should use repository after this point.
            this.repository.Context.Dispose();
            return result;
        }
    }
}
