/*
 * Serves a Breeze Web API over one VinculoRetornoMercadoriaDomainService repository. Apart from
 * the metadata, domain and report-file routes, each endpoint reads the lazily built repository
 * property and forwards to a method on its Context, so all actions in one controller instance
 * share that repository and context. Lookups come in pairs: one returns every row, and one parses
 * a JSON entity search first. Each of the six entity types gets full and no-association queries,
 * two search variants, an Excel export, a report-template export and a sample endpoint. Exports
 * take a positional string array, reshape entity metadata with the client's column choices, and
 * return text payloads. SaveChanges writes a Breeze save bundle and then disposes the context.
 */
namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers {
    using System;
    using Breeze.WebApi2;
    using Breeze.ContextProvider;
    using Beltaro.Business.Tools;
    using Beltaro.DataService;
    using Newtonsoft.Json.Linq;
    using System.Linq;
    using System.Web.Http;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria;
    using Beltaro.Data;

    /// <summary>
    /// Breeze Web API controller for the VinculoRetornoMercadoria domain service.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalEstoqueVinculoRetornoMercadoria")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueVinculoRetornoMercadoriaController : ApiController {

        /// <summary>
        /// Limit on the number of rows multiplied by the number of visible columns for the
        /// in-memory Excel path. At or above it, the exports switch to ExcelExportPagination. For
        /// example, 50,000 rows × 40 columns = 2,000,000 stays below the limit and is built in
        /// memory. 80,000 rows × 30 columns = 2,400,000 takes the paginated path.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Backing field for the repository. It stays null until the repository property is first
        /// read in this controller instance.
        /// </summary>
        DataServiceRepository<VinculoRetornoMercadoriaDomainService> _repository = null;
        /// <summary>
        /// Endpoints reach the domain service through this getter. The first read builds the
        /// repository, and later reads on the same controller instance return the same object and
        /// its Context.
        /// </summary>
        DataServiceRepository<VinculoRetornoMercadoriaDomainService> repository {
            get {
                if (_repository == null) {
                    // The type array names the six entity types this repository is built with.
                    // They are the same six types served by the query, export and sample endpoints
                    // further down.
                    _repository = new DataServiceRepository<VinculoRetornoMercadoriaDomainService>(new[] {
                        typeof(StkRomaneio),
                        typeof(StkRomaneioItem),
                        typeof(StkRomaneioItemCriticas),
                        typeof(StkRomaneioItemRelacao),
                        typeof(StkRomaneioNotasRelacionadas),
                        typeof(StkRomaneioNotasRetornoDevolucao)
                    });
                    // IsSecure is switched on right after construction, before the instance is
                    // stored and returned. Every caller of the property therefore gets a context
                    // with the flag already set.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        /// <summary>
        /// Only chains to ApiController. No repository work happens here; that is deferred to the
        /// first use of the repository property.
        /// </summary>
        public BeltaroOperacionalEstoqueVinculoRetornoMercadoriaController()
            : base()
        {
        }

        /// <summary>
        /// Return server side component versions
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo() {
            // Two of the three names come straight from type metadata. ModelAssembly goes through
            // repository.Context, so this call builds the repository if nothing has yet.
            return new { ControllerAssembly = typeof(BeltaroOperacionalEstoqueVinculoRetornoMercadoriaController).Assembly.FullName,
                         DomainServiceAssembly = typeof(VinculoRetornoMercadoriaDomainService).Assembly.FullName,
                         ModelAssembly = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // The erp flag defaults to false when the request omits it and is passed unchanged to
            // the context, which produces the string array.
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same shape as GetClientDomains: the optional erp flag is forwarded and the context's
            // array is returned as-is.
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // entityName is forwarded exactly as received, with no check in the controller,
            // together with the erp flag.
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Like GetClientFactory, but it asks the context for the custom-event entries of the
            // named entity.
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public System.Collections.Generic.List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to the fixed model namespace, so callers pass a bare
            // class name. For example, StkRomaneioItem becomes
            // Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItem.
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria." + entityName, false, true);
            // With allComposition true, the whole list from the context is returned. Otherwise
            // only entries whose ClassName equals entityName exactly are kept, copied into a new
            // list.
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList<BeltaroEntityReferenceInfo>();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo() {
            // Returns three fixed strings: the module namespace, this controller's route prefix,
            // and that prefix followed by an ActionName segment. Renaming the route prefix means
            // updating the second and third entries too.
            return new[] {
                "Beltaro.Operacional.Estoque.BV",
                "BeltaroOperacionalEstoqueVinculoRetornoMercadoria",
                "BeltaroOperacionalEstoqueVinculoRetornoMercadoria/ActionName"
            };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // Always throws, so this route never yields entities. The exception message says the
            // service has no LocalServices.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // GetFullPath normalises the mapped application root so it can be compared character
            // by character with the resolved template path below.
            var rootPath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/"));
            // Adds a trailing separator so the prefix test only matches paths inside the root
            // folder. Without it, a root of C:\site would also be a prefix of C:\site-old\x.trdx.
            if (!rootPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                rootPath += System.IO.Path.DirectorySeparatorChar;
            // The requested path is mapped and resolved the same way as the root, so segments such
            // as .. are collapsed before the check and the comparison sees the final location.
            var templatePath = System.IO.Path.GetFullPath(System.Web.HttpContext.Current.Server.MapPath("~/" + reportPath));
            // Both conditions must hold: the path starts with the root, compared ignoring case,
            // and its extension is .trdx in any casing, so Reports/Romaneio.TRDX passes. Anything
            // else throws ArgumentException naming reportPath, before any file is read.
            if (!templatePath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase)
                || !string.Equals(System.IO.Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Caminho de relatório inválido.", "reportPath");

            // The archive holds the checked template, then the reports assembly, then the domain
            // assembly, all from the bin folder. It is returned as Base64 text so the binary zip
            // fits in a string response.
            var zipFile = new BeltaroZip();
            zipFile.AddFile(templatePath);
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Packs the same two assemblies as GetTemplateReport but no template. The client gets
            // only the data-source side of a report, again Base64-encoded.
            var zipFile = new BeltaroZip();
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Delegates entirely to DomainHelper without reading the repository, so this call
            // never builds the repository or its context.
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public System.Collections.Generic.Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Also answered by DomainHelper alone; its dictionary for the named domain is returned
            // unchanged.
            return Domains.DomainHelper.GetDomainValues(domainName);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            // The GetAll half of each lookup pair returns the context's IQueryable untouched. The
            // BreezeController pipeline can then apply the client's query options before the query
            // runs.
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Lookup searches use the untyped ParseFromJEntitySearch overload with true. The
            // entity endpoints further down use the overload that takes the entity type instead.
            // propertyName goes to the context next to the parsed search.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Same GetAll shape as the operation-purpose lookup. The controller adds nothing
            // beyond the authorize attribute and the route.
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Parse-then-delegate pattern as above. The parsed search, not the raw JSON, is what
            // the context receives for lookups.
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpMvdDocumentoTipo")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetAllLookUpMvdDocumentoTipo()
        {
            // Like every lookup, this one carries the controller-specific authorize attribute. The
            // metadata, domain and report-file routes above do not.
            return repository.Context.GetAllLookUpMvdDocumentoTipo();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpMvdDocumentoTipoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpMvdDocumentoTipo> GetLookUpMvdDocumentoTipoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // The document-type search follows the pair pattern: the JSON is parsed with the flag
            // true, then handed to the matching context method with propertyName.
            return repository.Context.GetLookUpMvdDocumentoTipoByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpPrdTabelaPreco")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetAllLookUpPrdTabelaPreco()
        {
            // Unfiltered price-table lookup. Filtering, if any, comes from query options applied
            // to the returned IQueryable.
            return repository.Context.GetAllLookUpPrdTabelaPreco();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpPrdTabelaPrecoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdTabelaPreco> GetLookUpPrdTabelaPrecoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Search half of the price-table pair; the steps are identical to the other lookup
            // searches.
            return repository.Context.GetLookUpPrdTabelaPrecoByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Branch lookup, returned as an unexecuted IQueryable from the context.
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Branch search; the route name and method name match, as for every endpoint in this
            // controller.
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Economic-group lookup, same GetAll shape.
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Economic-group search; only the entity type and context method differ from the other
            // searches.
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpTbcPfj")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj()
        {
            // Party lookup returning the context's query directly.
            return repository.Context.GetAllLookUpTbcPfj();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpTbcPfjByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Party search, parsed with the untyped overload before the context call.
            return repository.Context.GetLookUpTbcPfjByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // SKU product lookup.
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // SKU product search; propertyName and the parsed search go to the context together.
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpStkCusto")]
        [HttpGet]
        public IQueryable<LookUpStkCusto> GetAllLookUpStkCusto()
        {
            // Cost lookup.
            return repository.Context.GetAllLookUpStkCusto();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpStkCustoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkCusto> GetLookUpStkCustoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Cost search, same two-step parse and delegate.
            return repository.Context.GetLookUpStkCustoByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpStkDeposito")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito> GetAllLookUpStkDeposito()
        {
            // Warehouse lookup.
            return repository.Context.GetAllLookUpStkDeposito();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpStkDepositoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkDeposito> GetLookUpStkDepositoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Warehouse search.
            return repository.Context.GetLookUpStkDepositoByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpStkRomaneioDetalheLista")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetAllLookUpStkRomaneioDetalheLista()
        {
            // Lookup over the detail-list view of romaneios, served like the others.
            return repository.Context.GetAllLookUpStkRomaneioDetalheLista();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpStkRomaneioDetalheListaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioDetalheLista> GetLookUpStkRomaneioDetalheListaByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Detail-list search with the same parse flag as every lookup search.
            return repository.Context.GetLookUpStkRomaneioDetalheListaByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpStkRomaneioOrigem")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioOrigem> GetAllLookUpStkRomaneioOrigem()
        {
            // Romaneio origin lookup.
            return repository.Context.GetAllLookUpStkRomaneioOrigem();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpStkRomaneioOrigemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioOrigem> GetLookUpStkRomaneioOrigemByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Romaneio origin search.
            return repository.Context.GetLookUpStkRomaneioOrigemByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoItem")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoItem> GetAllLookUpGalralioPedidoItem()
        {
            // Order-item lookup; the type name is used as it stands.
            return repository.Context.GetAllLookUpGalralioPedidoItem();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpGalralioPedidoItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoItem> GetLookUpGalralioPedidoItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Order-item search.
            return repository.Context.GetLookUpGalralioPedidoItemByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpLnfCondicaoPagamento")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento()
        {
            // Payment-condition lookup.
            return repository.Context.GetAllLookUpLnfCondicaoPagamento();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpLnfCondicaoPagamentoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Payment-condition search.
            return repository.Context.GetLookUpLnfCondicaoPagamentoByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllMvdDocumentoSerieFilial")]
        [HttpGet]
        public IQueryable<MvdDocumentoSerieFilial> GetAllMvdDocumentoSerieFilial()
        {
            // This pair returns MvdDocumentoSerieFilial rather than a LookUp type. It still
            // follows the GetAll/ByEntitySearch route shape and carries the same attribute.
            return repository.Context.GetAllMvdDocumentoSerieFilial();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetMvdDocumentoSerieFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<MvdDocumentoSerieFilial> GetMvdDocumentoSerieFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Search half for MvdDocumentoSerieFilial, with the untyped parse like the LookUp
            // searches.
            return repository.Context.GetMvdDocumentoSerieFilialByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpPrdSkuCodigoBarra")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra()
        {
            // Barcode lookup.
            return repository.Context.GetAllLookUpPrdSkuCodigoBarra();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpPrdSkuCodigoBarraByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Barcode search.
            return repository.Context.GetLookUpPrdSkuCodigoBarraByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpStkRomaneioItemPendente")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioItemPendente> GetAllLookUpStkRomaneioItemPendente()
        {
            // Pending romaneio item lookup.
            return repository.Context.GetAllLookUpStkRomaneioItemPendente();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpStkRomaneioItemPendenteByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioItemPendente> GetLookUpStkRomaneioItemPendenteByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Pending romaneio item search.
            return repository.Context.GetLookUpStkRomaneioItemPendenteByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpLcfModeloFiscal")]
        [HttpGet]
        public IQueryable<LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
        {
            // Fiscal model lookup.
            return repository.Context.GetAllLookUpLcfModeloFiscal();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpLcfModeloFiscalByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Fiscal model search.
            return repository.Context.GetLookUpLcfModeloFiscalByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpStkRomaneioItem")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioItem> GetAllLookUpStkRomaneioItem()
        {
            // Romaneio item lookup. It is a separate type from the StkRomaneioItem entity served
            // by the repository.
            return repository.Context.GetAllLookUpStkRomaneioItem();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpStkRomaneioItemByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioItem> GetLookUpStkRomaneioItemByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Romaneio item lookup search.
            return repository.Context.GetLookUpStkRomaneioItemByEntitySearch(propertyName, entitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetAllLookUpStkRomaneioNfRelacionada")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioNfRelacionada> GetAllLookUpStkRomaneioNfRelacionada()
        {
            // Related-invoice lookup for romaneios.
            return repository.Context.GetAllLookUpStkRomaneioNfRelacionada();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetLookUpStkRomaneioNfRelacionadaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpStkRomaneioNfRelacionada> GetLookUpStkRomaneioNfRelacionadaByEntitySearch(string propertyName, string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(jEntitySearch, true);
            // Related-invoice lookup search, the last lookup pair before the entity endpoints.
            return repository.Context.GetLookUpStkRomaneioNfRelacionadaByEntitySearch(propertyName, entitySearch);
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public System.Collections.Generic.List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Carries no authorize attribute, unlike the entity queries around it. Both arguments
            // go straight to the context, and its property list is returned.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneio")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            // Full StkRomaneio query. The NoAssociations route next to it calls a separate context
            // method, and both return an unexecuted IQueryable.
            return repository.Context.GetStkRomaneio();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
            // The variant without associations, returned as the context builds it.
            return repository.Context.GetStkRomaneioNoAssociations();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearch(string jEntitySearch)
        {

            // Typed parse: the entity type steers ParseFromJEntitySearch, and the raw JSON is
            // passed along too, so the context receives both the parsed search and the original
            // text.
            return repository.Context.GetStkRomaneioByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetStkRomaneioByEntitySearchNoAssociations(string jEntitySearch)
        {

            // This NoAssociations search is the one the StkRomaneio export, report and sample
            // endpoints below build on.
            return repository.Context.GetStkRomaneioByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch), jEntitySearch);
        }

        [Route("GetStkRomaneioToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        public string GetStkRomaneioToExcel(string[] parameters)
        {
            // parameters is positional: [0] is the search JSON, [1] the translated expression
            // text, [2] the column metadata JSON. A shorter array throws IndexOutOfRangeException
            // before any query is built.
            var jEntitySearch = parameters[0];

            var jExpressionTranslated = parameters[1];

            var metaDataJson = parameters[2];
            // The column JSON becomes a dictionary whose keys are matched against property names
            // and whose values become captions. Key order later sets column order.
            var metaData = StringExtension.ConvertToDictionary(metaDataJson);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch);
            // Dynamic OrderBy sorts the spreadsheet rows by NumeroRomaneio ascending. The query is
            // still unexecuted at this point.
            var returnQuery = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("NumeroRomaneio asc");
            // Fetched with one argument, whereas the report path passes a second one. The
            // Properties of the first returned entry are changed in place by the loop below.
            var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio");

            // With no column metadata the loop is skipped, and the model's browsable flags,
            // captions and order stay as they are.
            if (metaData.Count > 0)
                foreach (var property in properties[0].Properties) {
                    // A property is shown only if its name is a key. Keys NumeroRomaneio and X
                    // make those two visible and hide every other property, including ones that
                    // were browsable before.
                    property.IsBrowsable = metaData.ContainsKey(property.Name);
                    // A null or empty value keeps the model caption, so a client can pick a column
                    // without renaming it.
                    if (property.IsBrowsable && !metaData[property.Name].IsNullOrEmpty())
                        property.Caption = metaData[property.Name];
                    // Order is the key's position in the dictionary's enumeration. With keys
                    // [NumeroRomaneio, X], NumeroRomaneio gets 0 and X gets 1, and hidden
                    // properties get -1. The key array is rebuilt for each property.
                    property.Order = property.IsBrowsable ? (Array.IndexOf<string>(metaData.Keys.ToArray(), property.Name)) : -1;
                }

            // Count() runs the query once to size the export, then the chosen branch enumerates it
            // again. For example, 1,000 rows × 12 visible columns = 12,000, below 2,300,000, so
            // the in-memory workbook is built. A product equal to or above the limit takes the
            // else branch.
            if (returnQuery.Count() * properties[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
                    new ExcelExport.EntitiesToExport(){
                        // The ordered query itself goes in as Entities, together with the reshaped
                        // first metadata entry and the translated expression.
                        Entities = returnQuery,
                        Metadata = properties.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            else
                return ExcelExportPagination<StkRomaneio>.CreateExcelDocumentFileMapPath("StkRomaneio",
                new ExcelExportPagination<StkRomaneio>.EntitiesToExport[]{
                    new ExcelExportPagination<StkRomaneio>.EntitiesToExport(){
                        // Paginated branch: the entity name is the first argument, and the string
                        // the call returns is sent back unchanged, without the Base64 step of the
                        // in-memory branch.
                        Entities = returnQuery,
                        Metadata = properties.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }
                );
        }

        [Route("GetStkRomaneioToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        public string GetStkRomaneioToReportXml(string[] parameters)
        {

            // Report parameters have one more leading slot than the Excel export: [0] report name,
            // [1] search JSON, [2] translated expression, [3] column metadata, [4] service bus
            // URL, [5] media flag.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];

            var jExpressionTranslated = parameters[2];

            var metaDataJson = parameters[3];

            var serviceBusUrl = parameters[4];

            // Convert.ToBoolean accepts "true" or "false" in any casing and returns false for
            // null. Any other text throws FormatException.
            var hasMedia = Convert.ToBoolean(parameters[5]);

            var metaData = StringExtension.ConvertToDictionary(metaDataJson);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneio), jEntitySearch);
            var returnQuery = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Passes true as a second argument, unlike the Excel export. The first entry is again
            // reshaped in place by the following loop.
            var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", true);

            // Same column rules as the Excel export: listed names become visible and take their
            // key position as Order, non-empty values replace captions, and the rest get -1.
            if (metaData.Count > 0)
                foreach (var property in properties[0].Properties) {
                    property.IsBrowsable = metaData.ContainsKey(property.Name);
                    if (property.IsBrowsable && !metaData[property.Name].IsNullOrEmpty())
                        property.Caption = metaData[property.Name];
                    property.Order = property.IsBrowsable ? (Array.IndexOf<string>(metaData.Keys.ToArray(), property.Name)) : -1;
                }

            var zipFile = new BeltaroZip();
            // The report definition goes into the archive as reportName plus .trdx. It is XML
            // built by CreateXmlReport from the metadata, the search JSON and the translated
            // expression, and it names GetStkRomaneio on VinculoRetornoMercadoriaDataSource as its
            // data source.
            zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{
                ReportName = reportName,
                Metadata = properties.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.VinculoRetornoMercadoriaDataSource",
                DataSourceObject = "GetStkRomaneio",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The two bin assemblies are added after the generated template, matching what
            // GetTemplateReport packs, and the whole archive is returned Base64-encoded.
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetSampleStkRomaneio")]
        [HttpGet]
        public IQueryable<StkRomaneio> GetSampleStkRomaneio(string details)
        {
            // A null search with an empty JSON string requests the unfiltered no-association
            // query. Take(100) caps it, and ToList executes it so the details loop works on loaded
            // entities.
            var query = repository.Context.GetStkRomaneioByEntitySearchNoAssociations(null, "").Take(100).ToList<StkRomaneio>();

            // details is a hyphen-separated list. "A-B" gives [A, B], and "A--B-" gives the same
            // because empty entries are dropped. A null or empty value skips the loop.
            if (!details.IsNullOrEmpty()) {
                foreach (var item in query) {
                    // FillDetails runs once per loaded row, with the context and the split names,
                    // so 100 rows mean 100 calls.
                    item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }

            // AsQueryable wraps the loaded list, so any further query options run in memory over
            // at most 100 rows.
            return query.AsQueryable<StkRomaneio>();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioItem")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            // StkRomaneioItem endpoints mirror the StkRomaneio set. This one returns the full
            // context query.
            return repository.Context.GetStkRomaneioItem();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioItemNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemNoAssociations();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioItemByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string jEntitySearch)
        {

            // Typed parse against StkRomaneioItem, passing both the parsed search and the raw
            // JSON.
            return repository.Context.GetStkRomaneioItemByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioItemByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch), jEntitySearch);
        }

        [Route("GetStkRomaneioItemToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        public string GetStkRomaneioItemToExcel(string[] parameters)
        {
            // Same three positional slots as the StkRomaneio Excel export, read in the same order.
            var jEntitySearch = parameters[0];

            var jExpressionTranslated = parameters[1];

            var metaDataJson = parameters[2];
            var metaData = StringExtension.ConvertToDictionary(metaDataJson);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch);
            // Rows are ordered by IdStkRomaneioItem ascending before sizing and export.
            var returnQuery = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdStkRomaneioItem asc");
            var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItem");

            if (metaData.Count > 0)
                foreach (var property in properties[0].Properties) {
                    property.IsBrowsable = metaData.ContainsKey(property.Name);
                    if (property.IsBrowsable && !metaData[property.Name].IsNullOrEmpty())
                        property.Caption = metaData[property.Name];
                    property.Order = property.IsBrowsable ? (Array.IndexOf<string>(metaData.Keys.ToArray(), property.Name)) : -1;
                }

            // The size check counts the filtered items and multiplies by the visible columns left
            // after the metadata loop. For example, 200,000 items × 12 columns = 2,400,000 takes
            // the paginated branch.
            if (returnQuery.Count() * properties[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
                    new ExcelExport.EntitiesToExport(){
                        Entities = returnQuery,
                        Metadata = properties.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            else
                return ExcelExportPagination<StkRomaneioItem>.CreateExcelDocumentFileMapPath("StkRomaneioItem",
                new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport[]{
                    new ExcelExportPagination<StkRomaneioItem>.EntitiesToExport(){
                        Entities = returnQuery,
                        Metadata = properties.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }
                );
        }

        [Route("GetStkRomaneioItemToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        public string GetStkRomaneioItemToReportXml(string[] parameters)
        {

            // Six positional slots, identical in meaning and order to the StkRomaneio report
            // export.
            var reportName = parameters[0];
            var jEntitySearch = parameters[1];

            var jExpressionTranslated = parameters[2];

            var metaDataJson = parameters[3];

            var serviceBusUrl = parameters[4];

            var hasMedia = Convert.ToBoolean(parameters[5]);

            var metaData = StringExtension.ConvertToDictionary(metaDataJson);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItem), jEntitySearch);
            var returnQuery = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItem", true);

            if (metaData.Count > 0)
                foreach (var property in properties[0].Properties) {
                    property.IsBrowsable = metaData.ContainsKey(property.Name);
                    if (property.IsBrowsable && !metaData[property.Name].IsNullOrEmpty())
                        property.Caption = metaData[property.Name];
                    property.Order = property.IsBrowsable ? (Array.IndexOf<string>(metaData.Keys.ToArray(), property.Name)) : -1;
                }

            var zipFile = new BeltaroZip();
            // The generated template points at GetStkRomaneioItem on the same data-source class.
            // Changing that method name breaks templates produced here.
            zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{
                ReportName = reportName,
                Metadata = properties.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.VinculoRetornoMercadoriaDataSource",
                DataSourceObject = "GetStkRomaneioItem",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetSampleStkRomaneioItem")]
        [HttpGet]
        public IQueryable<StkRomaneioItem> GetSampleStkRomaneioItem(string details)
        {
            // At most 100 items are loaded with an unfiltered, no-association search before the
            // optional detail pass.
            var query = repository.Context.GetStkRomaneioItemByEntitySearchNoAssociations(null, "").Take(100).ToList<StkRomaneioItem>();

            if (!details.IsNullOrEmpty()) {
                foreach (var item in query) {
                    // Same hyphen split as the StkRomaneio sample; each loaded item gets
                    // FillDetails with the resulting names.
                    item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }

            return query.AsQueryable<StkRomaneioItem>();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioNotasRelacionadas")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadas()
        {
            // StkRomaneioNotasRelacionadas endpoints follow the same pattern. This is the full
            // query.
            return repository.Context.GetStkRomaneioNotasRelacionadas();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioNotasRelacionadasNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasNoAssociations()
        {
            return repository.Context.GetStkRomaneioNotasRelacionadasNoAssociations();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioNotasRelacionadasByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearch(string jEntitySearch)
        {

            // Typed parse with StkRomaneioNotasRelacionadas as the target type.
            return repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadas), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRelacionadas> GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(string jEntitySearch)
        {

            return repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadas), jEntitySearch), jEntitySearch);
        }

        [Route("GetStkRomaneioNotasRelacionadasToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        public string GetStkRomaneioNotasRelacionadasToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];

            var jExpressionTranslated = parameters[1];

            var metaDataJson = parameters[2];
            var metaData = StringExtension.ConvertToDictionary(metaDataJson);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadas), jEntitySearch);
            // Ordered by IdRomaneioItemRelacao ascending. The StkRomaneioItemRelacao and
            // StkRomaneioNotasRetornoDevolucao exports use the same sort key.
            var returnQuery = repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdRomaneioItemRelacao asc");
            var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRelacionadas");

            if (metaData.Count > 0)
                foreach (var property in properties[0].Properties) {
                    property.IsBrowsable = metaData.ContainsKey(property.Name);
                    if (property.IsBrowsable && !metaData[property.Name].IsNullOrEmpty())
                        property.Caption = metaData[property.Name];
                    property.Order = property.IsBrowsable ? (Array.IndexOf<string>(metaData.Keys.ToArray(), property.Name)) : -1;
                }

            // Same rows × visible-columns test against maxObjectExcelReturned, with Count() issued
            // before the export enumerates the query.
            if (returnQuery.Count() * properties[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
                    new ExcelExport.EntitiesToExport(){
                        Entities = returnQuery,
                        Metadata = properties.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            else
                return ExcelExportPagination<StkRomaneioNotasRelacionadas>.CreateExcelDocumentFileMapPath("StkRomaneioNotasRelacionadas",
                new ExcelExportPagination<StkRomaneioNotasRelacionadas>.EntitiesToExport[]{
                    new ExcelExportPagination<StkRomaneioNotasRelacionadas>.EntitiesToExport(){
                        Entities = returnQuery,
                        Metadata = properties.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }
                );
        }

        [Route("GetStkRomaneioNotasRelacionadasToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        public string GetStkRomaneioNotasRelacionadasToReportXml(string[] parameters)
        {

            var reportName = parameters[0];
            var jEntitySearch = parameters[1];

            var jExpressionTranslated = parameters[2];

            var metaDataJson = parameters[3];

            var serviceBusUrl = parameters[4];

            var hasMedia = Convert.ToBoolean(parameters[5]);

            var metaData = StringExtension.ConvertToDictionary(metaDataJson);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRelacionadas), jEntitySearch);
            var returnQuery = repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // The second argument true is passed here as in every report export; the loop below
            // then applies the client's column choices.
            var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRelacionadas", true);

            if (metaData.Count > 0)
                foreach (var property in properties[0].Properties) {
                    property.IsBrowsable = metaData.ContainsKey(property.Name);
                    if (property.IsBrowsable && !metaData[property.Name].IsNullOrEmpty())
                        property.Caption = metaData[property.Name];
                    property.Order = property.IsBrowsable ? (Array.IndexOf<string>(metaData.Keys.ToArray(), property.Name)) : -1;
                }

            var zipFile = new BeltaroZip();
            // The template names GetStkRomaneioNotasRelacionadas as its data-source method and
            // carries the service bus URL and media flag from slots 4 and 5.
            zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{
                ReportName = reportName,
                Metadata = properties.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.VinculoRetornoMercadoriaDataSource",
                DataSourceObject = "GetStkRomaneioNotasRelacionadas",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetSampleStkRomaneioNotasRelacionadas")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRelacionadas> GetSampleStkRomaneioNotasRelacionadas(string details)
        {
            // Returns at most 100 rows as loaded, without a FillDetails pass.
            var query = repository.Context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(null, "").Take(100).ToList<StkRomaneioNotasRelacionadas>();

            return query.AsQueryable<StkRomaneioNotasRelacionadas>();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioItemRelacao")]
        [HttpGet]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacao()
        {
            // StkRomaneioItemRelacao endpoints, same layout as the entities above.
            return repository.Context.GetStkRomaneioItemRelacao();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioItemRelacaoNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemRelacaoNoAssociations();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioItemRelacaoByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearch(string jEntitySearch)
        {

            return repository.Context.GetStkRomaneioItemRelacaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioItemRelacaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItemRelacao> GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(string jEntitySearch)
        {

            // Typed NoAssociations search for StkRomaneioItemRelacao, also used by its export,
            // report and sample endpoints.
            return repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jEntitySearch), jEntitySearch);
        }

        [Route("GetStkRomaneioItemRelacaoToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        public string GetStkRomaneioItemRelacaoToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];

            var jExpressionTranslated = parameters[1];

            var metaDataJson = parameters[2];
            var metaData = StringExtension.ConvertToDictionary(metaDataJson);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jEntitySearch);
            // Sorted by IdRomaneioItemRelacao ascending, the same key name as the related-invoice
            // export.
            var returnQuery = repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdRomaneioItemRelacao asc");
            var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemRelacao");

            if (metaData.Count > 0)
                foreach (var property in properties[0].Properties) {
                    property.IsBrowsable = metaData.ContainsKey(property.Name);
                    if (property.IsBrowsable && !metaData[property.Name].IsNullOrEmpty())
                        property.Caption = metaData[property.Name];
                    property.Order = property.IsBrowsable ? (Array.IndexOf<string>(metaData.Keys.ToArray(), property.Name)) : -1;
                }

            // Threshold test identical to the other exports. A metadata dictionary that hides most
            // columns lowers the product and can keep a large row count on the in-memory path.
            if (returnQuery.Count() * properties[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
                    new ExcelExport.EntitiesToExport(){
                        Entities = returnQuery,
                        Metadata = properties.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            else
                return ExcelExportPagination<StkRomaneioItemRelacao>.CreateExcelDocumentFileMapPath("StkRomaneioItemRelacao",
                new ExcelExportPagination<StkRomaneioItemRelacao>.EntitiesToExport[]{
                    new ExcelExportPagination<StkRomaneioItemRelacao>.EntitiesToExport(){
                        Entities = returnQuery,
                        Metadata = properties.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }
                );
        }

        [Route("GetStkRomaneioItemRelacaoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        public string GetStkRomaneioItemRelacaoToReportXml(string[] parameters)
        {

            var reportName = parameters[0];
            var jEntitySearch = parameters[1];

            var jExpressionTranslated = parameters[2];

            var metaDataJson = parameters[3];

            var serviceBusUrl = parameters[4];

            var hasMedia = Convert.ToBoolean(parameters[5]);

            var metaData = StringExtension.ConvertToDictionary(metaDataJson);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemRelacao), jEntitySearch);
            var returnQuery = repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Report metadata for StkRomaneioItemRelacao, requested with the extra true argument.
            var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemRelacao", true);

            if (metaData.Count > 0)
                foreach (var property in properties[0].Properties) {
                    property.IsBrowsable = metaData.ContainsKey(property.Name);
                    if (property.IsBrowsable && !metaData[property.Name].IsNullOrEmpty())
                        property.Caption = metaData[property.Name];
                    property.Order = property.IsBrowsable ? (Array.IndexOf<string>(metaData.Keys.ToArray(), property.Name)) : -1;
                }

            var zipFile = new BeltaroZip();
            // The template references GetStkRomaneioItemRelacao, so the report reads its data
            // through that data-source method.
            zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{
                ReportName = reportName,
                Metadata = properties.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.VinculoRetornoMercadoriaDataSource",
                DataSourceObject = "GetStkRomaneioItemRelacao",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetSampleStkRomaneioItemRelacao")]
        [HttpGet]
        public IQueryable<StkRomaneioItemRelacao> GetSampleStkRomaneioItemRelacao(string details)
        {
            // Unfiltered sample capped at 100 rows and loaded before return.
            var query = repository.Context.GetStkRomaneioItemRelacaoByEntitySearchNoAssociations(null, "").Take(100).ToList<StkRomaneioItemRelacao>();

            return query.AsQueryable<StkRomaneioItemRelacao>();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioItemCriticas")]
        [HttpGet]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticas()
        {
            // StkRomaneioItemCriticas endpoints start here, same layout as the other entity types.
            return repository.Context.GetStkRomaneioItemCriticas();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioItemCriticasNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasNoAssociations()
        {
            return repository.Context.GetStkRomaneioItemCriticasNoAssociations();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioItemCriticasByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearch(string jEntitySearch)
        {

            return repository.Context.GetStkRomaneioItemCriticasByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticas), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioItemCriticasByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioItemCriticas> GetStkRomaneioItemCriticasByEntitySearchNoAssociations(string jEntitySearch)
        {

            // Typed parse against StkRomaneioItemCriticas with the raw JSON passed alongside.
            return repository.Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticas), jEntitySearch), jEntitySearch);
        }

        [Route("GetStkRomaneioItemCriticasToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        public string GetStkRomaneioItemCriticasToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];

            var jExpressionTranslated = parameters[1];

            var metaDataJson = parameters[2];
            var metaData = StringExtension.ConvertToDictionary(metaDataJson);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticas), jEntitySearch);
            // Ordered by IdStkRomaneioItem ascending, the same sort key as the StkRomaneioItem
            // export.
            var returnQuery = repository.Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdStkRomaneioItem asc");
            var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemCriticas");

            if (metaData.Count > 0)
                foreach (var property in properties[0].Properties) {
                    property.IsBrowsable = metaData.ContainsKey(property.Name);
                    if (property.IsBrowsable && !metaData[property.Name].IsNullOrEmpty())
                        property.Caption = metaData[property.Name];
                    property.Order = property.IsBrowsable ? (Array.IndexOf<string>(metaData.Keys.ToArray(), property.Name)) : -1;
                }

            // Same size test. For example, 10,000 rows × 5 visible columns = 50,000, which builds
            // the workbook in memory and Base64-encodes it.
            if (returnQuery.Count() * properties[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
                    new ExcelExport.EntitiesToExport(){
                        Entities = returnQuery,
                        Metadata = properties.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            else
                return ExcelExportPagination<StkRomaneioItemCriticas>.CreateExcelDocumentFileMapPath("StkRomaneioItemCriticas",
                new ExcelExportPagination<StkRomaneioItemCriticas>.EntitiesToExport[]{
                    new ExcelExportPagination<StkRomaneioItemCriticas>.EntitiesToExport(){
                        Entities = returnQuery,
                        Metadata = properties.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }
                );
        }

        [Route("GetStkRomaneioItemCriticasToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        public string GetStkRomaneioItemCriticasToReportXml(string[] parameters)
        {

            var reportName = parameters[0];
            var jEntitySearch = parameters[1];

            var jExpressionTranslated = parameters[2];

            var metaDataJson = parameters[3];

            var serviceBusUrl = parameters[4];

            var hasMedia = Convert.ToBoolean(parameters[5]);

            var metaData = StringExtension.ConvertToDictionary(metaDataJson);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioItemCriticas), jEntitySearch);
            var returnQuery = repository.Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Metadata for the report path, fetched with the second argument true.
            var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemCriticas", true);

            if (metaData.Count > 0)
                foreach (var property in properties[0].Properties) {
                    property.IsBrowsable = metaData.ContainsKey(property.Name);
                    if (property.IsBrowsable && !metaData[property.Name].IsNullOrEmpty())
                        property.Caption = metaData[property.Name];
                    property.Order = property.IsBrowsable ? (Array.IndexOf<string>(metaData.Keys.ToArray(), property.Name)) : -1;
                }

            var zipFile = new BeltaroZip();
            // The template names GetStkRomaneioItemCriticas as its data-source method on
            // VinculoRetornoMercadoriaDataSource.
            zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{
                ReportName = reportName,
                Metadata = properties.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.VinculoRetornoMercadoriaDataSource",
                DataSourceObject = "GetStkRomaneioItemCriticas",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetSampleStkRomaneioItemCriticas")]
        [HttpGet]
        public IQueryable<StkRomaneioItemCriticas> GetSampleStkRomaneioItemCriticas(string details)
        {
            // At most 100 rows, loaded with the unfiltered no-association search.
            var query = repository.Context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(null, "").Take(100).ToList<StkRomaneioItemCriticas>();

            return query.AsQueryable<StkRomaneioItemCriticas>();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioNotasRetornoDevolucao")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucao()
        {
            // StkRomaneioNotasRetornoDevolucao endpoints, the last entity set in this controller.
            return repository.Context.GetStkRomaneioNotasRetornoDevolucao();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioNotasRetornoDevolucaoNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoNoAssociations()
        {
            return repository.Context.GetStkRomaneioNotasRetornoDevolucaoNoAssociations();
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioNotasRetornoDevolucaoByEntitySearch")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearch(string jEntitySearch)
        {

            return repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucao), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(string jEntitySearch)
        {

            // Typed parse against StkRomaneioNotasRetornoDevolucao.
            return repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucao), jEntitySearch), jEntitySearch);
        }

        [Route("GetStkRomaneioNotasRetornoDevolucaoToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        public string GetStkRomaneioNotasRetornoDevolucaoToExcel(string[] parameters)
        {
            var jEntitySearch = parameters[0];

            var jExpressionTranslated = parameters[1];

            var metaDataJson = parameters[2];
            var metaData = StringExtension.ConvertToDictionary(metaDataJson);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucao), jEntitySearch);
            // Sorted by IdRomaneioItemRelacao ascending before the size check and export.
            var returnQuery = repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(entitySearch, jEntitySearch).OrderBy("IdRomaneioItemRelacao asc");
            var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRetornoDevolucao");

            if (metaData.Count > 0)
                foreach (var property in properties[0].Properties) {
                    property.IsBrowsable = metaData.ContainsKey(property.Name);
                    if (property.IsBrowsable && !metaData[property.Name].IsNullOrEmpty())
                        property.Caption = metaData[property.Name];
                    property.Order = property.IsBrowsable ? (Array.IndexOf<string>(metaData.Keys.ToArray(), property.Name)) : -1;
                }

            // Same rows × visible-columns test. The else branch below returns the paginated
            // helper's string as-is.
            if (returnQuery.Count() * properties[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]{
                    new ExcelExport.EntitiesToExport(){
                        Entities = returnQuery,
                        Metadata = properties.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }));
            else
                return ExcelExportPagination<StkRomaneioNotasRetornoDevolucao>.CreateExcelDocumentFileMapPath("StkRomaneioNotasRetornoDevolucao",
                new ExcelExportPagination<StkRomaneioNotasRetornoDevolucao>.EntitiesToExport[]{
                    new ExcelExportPagination<StkRomaneioNotasRetornoDevolucao>.EntitiesToExport(){
                        Entities = returnQuery,
                        Metadata = properties.First(),
                        JExpressionTranslated = jExpressionTranslated
                    }
                }
                );
        }

        [Route("GetStkRomaneioNotasRetornoDevolucaoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        public string GetStkRomaneioNotasRetornoDevolucaoToReportXml(string[] parameters)
        {

            var reportName = parameters[0];
            var jEntitySearch = parameters[1];

            var jExpressionTranslated = parameters[2];

            var metaDataJson = parameters[3];

            var serviceBusUrl = parameters[4];

            var hasMedia = Convert.ToBoolean(parameters[5]);

            var metaData = StringExtension.ConvertToDictionary(metaDataJson);

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(StkRomaneioNotasRetornoDevolucao), jEntitySearch);
            var returnQuery = repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
            // Report metadata for this entity, again with the extra true argument, reshaped by the
            // loop that follows.
            var properties = repository.Context.GetMetaDataObject("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRetornoDevolucao", true);

            if (metaData.Count > 0)
                foreach (var property in properties[0].Properties) {
                    property.IsBrowsable = metaData.ContainsKey(property.Name);
                    if (property.IsBrowsable && !metaData[property.Name].IsNullOrEmpty())
                        property.Caption = metaData[property.Name];
                    property.Order = property.IsBrowsable ? (Array.IndexOf<string>(metaData.Keys.ToArray(), property.Name)) : -1;
                }

            var zipFile = new BeltaroZip();
            // The template names GetStkRomaneioNotasRetornoDevolucao as its data-source method and
            // embeds the raw search JSON as its query expression.
            zipFile.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport{
                ReportName = reportName,
                Metadata = properties.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.VinculoRetornoMercadoriaDataSource",
                DataSourceObject = "GetStkRomaneioNotasRetornoDevolucao",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jEntitySearch,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zipFile.AddFile(System.Web.HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Estoque.BV.dll"));
            return Convert.ToBase64String(zipFile.GetZipBytes());
        }

        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("GetSampleStkRomaneioNotasRetornoDevolucao")]
        [HttpGet]
        public IQueryable<StkRomaneioNotasRetornoDevolucao> GetSampleStkRomaneioNotasRetornoDevolucao(string details)
        {
            // Unfiltered sample capped at 100 rows and materialised before AsQueryable wraps it.
            var query = repository.Context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(null, "").Take(100).ToList<StkRomaneioNotasRetornoDevolucao>();

            return query.AsQueryable<StkRomaneioNotasRetornoDevolucao>();
        }
        [BeltaroOperacionalEstoqueVinculoRetornoMercadoriaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // The whole Breeze save bundle is handed to the repository, which produces the
            // SaveResult returned to the client.
            var result = repository.SaveChanges(saveBundle);
            // The context is disposed after the save and before returning. The repository field
            // still holds the same repository, so later uses of it in this controller instance
            // reach the disposed context.
            repository.Context.Dispose();
            return result;
        }
    }
}
