/*
 * Exposes an ASP.NET Web API controller, using Breeze conventions, for checking item quantities of
 * an order (GALRALIO_PEDIDO) against what was ordered, and for querying, exporting and saving the
 * related order and check records. Three workflow actions edit the entity model from the domain
 * service directly. InsereConferencias seeds one zero-quantity check row per order item,
 * ConferenciaPedidoCompraEntrada compares counted against ordered quantities and records the
 * result, and FinalizarItens closes rows that are all in status 3. All other actions go through a
 * lazily built DataServiceRepository whose Context serves client metadata, lookup lists, filtered
 * queries, Excel and report exports, and Breeze save bundles. The repository is created on first
 * use in a controller instance and shared by all its actions, and SaveChanges disposes its Context
 * after saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada;
using Beltaro.Operacional.Estoque.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Every action sits under this route prefix and passes the class-level basic-authentication
    /// filter. Actions that also carry the controller's authorize attribute get that extra check.
    /// The assembly, client-code, metadata, security, domain, template and BM-property actions
    /// carry only the class-level filter.
    /// </summary>
    [RoutePrefix("BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntrada")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaController : ApiController
    {
        /// <summary>
        /// Ceiling on the number of cells (rows times browsable columns) an export builds in
        /// memory. For example, 100,000 rows × 20 columns = 2,000,000 stays under it and goes to
        /// the single-file exporter, while 150,000 × 20 = 3,000,000 switches to the paginated
        /// exporter.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Closes a batch of check rows: validates the statuses sent by the client, then sets each
        /// matching database row to the Finalizada status, stamps the time and current user, and
        /// saves all of them in one SaveChanges call.
        /// </summary>
        [Route("FinalizarItens")]
        [HttpPost]
        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        public void FinalizarItens(List<GalralioPedidoConferencia> conferencias)
        {
            // Any failure, including the validation below, is rethrown as a new plain Exception
            // carrying only the original message text, so callers see the message but not the
            // original exception type.
            try
            {
                // The domain service supplies its own entity model instance; rows changed here are
                // tracked by that model, not by the shared repository Context.
                var ds = new ConferenciaProdutosPedidoComprasEntradaDomainService();
                BeltaroOperacional db = ds.GetEDM();

                // Validation uses the statuses in the request, not the stored ones. An empty list
                // is rejected, and so is a list where any item has a status other than 3. For
                // example, statuses [3, 3, 2] throw before any row is loaded, so nothing is
                // changed.
                if (conferencias.Count() == 0 || conferencias.Count(x => x.LxStatusConferencia != 3) > 0)
                    throw new Exception("Não é possível finalizar os Itens sem as Conferências estarem em Análise");

                foreach (var pedido in conferencias)
                {
                    // Each request item is matched to its stored row by
                    // IdGalralioPedidoConferencia; FirstOrDefault yields null when no row has that
                    // id.
                    var conferencia =
                        db.GALRALIO_PEDIDO_CONFERENCIA.Where(x => x.ID_GALRALIO_PEDIDO_CONFERENCIA == pedido.IdGalralioPedidoConferencia).FirstOrDefault();

                    // The domain value of Finalizada is converted through a byte to the int
                    // column, so it must fit the 0–255 byte range.
                    conferencia.LX_STATUS_CONFERENCIA = (int)Convert.ToByte(LX_STATUS_CONFERENCIA.Finalizada.Value);
                    // Overwrites any earlier check time and checker name with the moment and user
                    // of finalisation.
                    conferencia.DATA_CONFERENCIA = DateTime.Now;
                    conferencia.NOME_CONFERENTE = UserServiceHelper.GetCurrentUserName();
                }

                // Forces change detection on the tracked rows before saving, so the property edits
                // made in the loop are included in the single save below.
                db.ChangeTracker.DetectChanges();
                db.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Seeds check rows for an order: loads its items and the order header, then adds one new
        /// check row per item with zero counted quantity and initial statuses, saving them all
        /// together.
        /// </summary>
        [Route("InsereConferencias")]
        [HttpGet]
        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        public void InsereConferencias(int idGalralioPedido, int idSku)
        {
            try
            {
                var ds = new ConferenciaProdutosPedidoComprasEntradaDomainService();
                BeltaroOperacional db = ds.GetEDM();

                //Pegar os produtos do Pedido
                var listaItens = db.GALRALIO_PEDIDO_ITEM.Where(x => x.ID_GALRALIO_PEDIDO == idGalralioPedido).ToList();
                // The order header supplies NUMERO_PEDIDO, which is copied onto every new check
                // row.
                var pedido = db.GALRALIO_PEDIDO.Where(x => x.ID_GALRALIO_PEDIDO == idGalralioPedido).FirstOrDefault();
                //Percorrer os Itens do Pedido x Conferência
                foreach (var itens in listaItens)
                {
                    // Each order item gets its own check row. Calling this twice for the same
                    // order adds a second set of rows, because nothing here looks for existing
                    // ones.
                    var novaConferencia = new GALRALIO_PEDIDO_CONFERENCIA();
                    novaConferencia.DATA_CONFERENCIA = DateTime.Now;
                    // When no current id is available, the row is stored with 0 instead of null.
                    novaConferencia.ID_BELTARO = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").GetValueOrDefault(0);
                    // Checker name and time record the user who created the rows;
                    // ConferenciaPedidoCompraEntrada and FinalizarItens overwrite them later.
                    novaConferencia.NOME_CONFERENTE = UserServiceHelper.GetCurrentUserName();
                    novaConferencia.ID_SKU = itens.ID_SKU;
                    novaConferencia.ID_GALRALIO_PEDIDO = itens.ID_GALRALIO_PEDIDO;
                    // The correction reference starts out as the order's own id, the same value as
                    // ID_GALRALIO_PEDIDO.
                    novaConferencia.ID_GALRALIO_PEDIDO_CORRECAO = itens.ID_GALRALIO_PEDIDO;
                    novaConferencia.ID_GALRALIO_PEDIDO_ITEM = itens.ID_GALRALIO_PEDIDO_ITEM;
                    // Both statuses start at 1 and the counted quantity at 0, so every item starts
                    // as not yet counted.
                    novaConferencia.LX_STATUS_CONFERENCIA = 1;
                    novaConferencia.LX_STATUS_CONFRONTO = 1;
                    novaConferencia.QTDE_CONFERENCIA = 0;
                    // Stores the per-unit net value: net order value divided by ordered quantity.
                    // For example, 150.00 for 3 units gives 50.00.
                    novaConferencia.VALOR_GALRALIO_PEDIDO_ITEM = itens.VALOR_PEDIDO_LIQUIDO / itens.QTDE_PEDIDO;
                    novaConferencia.NUMERO_PEDIDO = pedido.NUMERO_PEDIDO;

                    db.GALRALIO_PEDIDO_CONFERENCIA.Add(novaConferencia);
                }

                // One save persists every row added in the loop; with no items, nothing is added
                // and the save writes nothing.
                db.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Records a count: for each request item it looks up the stored check row and the ordered
        /// quantity, computes the difference, sets the comparison status and saves. It returns one
        /// object per item with id, SKU and difference.
        /// </summary>
        [Route("ConferenciaPedidoCompraEntrada")]
        [HttpPost]
        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        public List<object> ConferenciaPedidoCompraEntrada(List<GalralioPedidoConferencia> conferencias)
        {
            try
            {
                var retorno = new List<object>();
                var ds = new ConferenciaProdutosPedidoComprasEntradaDomainService();
                BeltaroOperacional db = ds.GetEDM();

                // The whole batch is refused if any request item already has status 4; the check
                // happens before any database row is touched.
                if (conferencias.Count(x => x.LxStatusConferencia == 4) > 0)
                    throw new Exception("Não é possível finalizar os Itens com Conferências finalizadas");

                foreach (var pedido in conferencias)
                {
                    // Loads the stored check row by id; its item id, together with the order id
                    // and SKU from the request, selects the ordered quantity below.
                    var confEncontrada =
                        db.GALRALIO_PEDIDO_CONFERENCIA.Where(x => x.ID_GALRALIO_PEDIDO_CONFERENCIA == pedido.IdGalralioPedidoConferencia).FirstOrDefault();

                    // The order item must match the row's item id, the request's order id and the
                    // request's SKU; if none matches, FirstOrDefault gives the default value of
                    // the quantity column.
                    var qtdePedido = db.GALRALIO_PEDIDO_ITEM.Where(x => x.ID_GALRALIO_PEDIDO_ITEM == confEncontrada.ID_GALRALIO_PEDIDO_ITEM && x.ID_GALRALIO_PEDIDO == pedido.IdGalralioPedido && x.ID_SKU == pedido.IdSku)
                        .Select(x => x.QTDE_PEDIDO).FirstOrDefault();

                    // QuantidadePedido and Diferenca are written on the request object only; they
                    // shape the response and are not saved.
                    pedido.QuantidadePedido = qtdePedido;

                    // Positive means more was counted than ordered, negative means less. For
                    // example, counted 12 against ordered 10 gives 2.
                    pedido.Diferenca = pedido.QtdeConferencia - pedido.QuantidadePedido;

                    // Stamps the stored row with the time and user of this count, replacing the
                    // values set when the row was created.
                    confEncontrada.DATA_CONFERENCIA = DateTime.Now;
                    confEncontrada.NOME_CONFERENTE = UserServiceHelper.GetCurrentUserName();

                    // When both quantities have values, exactly one of the three branches applies.
                    // Each sets a different comparison status and all three set the check status
                    // to EmConfronto. With 12 counted and 10 ordered, only the ConfMaiorQuePedido
                    // branch runs.
                    if (pedido.QtdeConferencia == pedido.QuantidadePedido)
                    {
                        confEncontrada.LX_STATUS_CONFRONTO = (int)Convert.ToByte(LX_STATUS_CONFRONTO_PEDIDO.ConfIgualPedido.Value);
                        confEncontrada.LX_STATUS_CONFERENCIA = (int)Convert.ToByte(LX_STATUS_CONFERENCIA_PEDIDO.EmConfronto.Value);
                    }
                    if (pedido.QtdeConferencia > pedido.QuantidadePedido)
                    {
                        confEncontrada.LX_STATUS_CONFRONTO = (int)Convert.ToByte(LX_STATUS_CONFRONTO_PEDIDO.ConfMaiorQuePedido.Value);
                        confEncontrada.LX_STATUS_CONFERENCIA = (int)Convert.ToByte(LX_STATUS_CONFERENCIA_PEDIDO.EmConfronto.Value);
                    }
                    if (pedido.QtdeConferencia < pedido.QuantidadePedido)
                    {
                        confEncontrada.LX_STATUS_CONFRONTO = (int)Convert.ToByte(LX_STATUS_CONFRONTO_PEDIDO.ConfMenorQuePedido.Value);
                        confEncontrada.LX_STATUS_CONFERENCIA = (int)Convert.ToByte(LX_STATUS_CONFERENCIA_PEDIDO.EmConfronto.Value);
                    }

                    // Anonymous objects keep only the id, SKU and difference, so the client gets
                    // the difference without the other request fields.
                    retorno.Add(new { pedido.IdGalralioPedidoConferencia, pedido.IdSku, pedido.Diferenca });
                }

                // All rows edited in the loop are detected and saved together after the loop, so
                // the statuses of the batch are stored in one call.
                db.ChangeTracker.DetectChanges();
                db.SaveChanges();
                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Data repository to be used. Defines the types and custom events to be used in this repository.
        /// </summary>
        private DataServiceRepository<ConferenciaProdutosPedidoComprasEntradaDomainService> repository
        {
            // Builds the repository on first access and reuses it for the rest of this controller
            // instance, so every action in one request shares the same Context.
            get
            {
                if (_repository == null)
                {
                    // Registers the two entity types this service exposes, orders and check rows,
                    // with the repository.
                    _repository = new DataServiceRepository<ConferenciaProdutosPedidoComprasEntradaDomainService>(typeof(GalralioPedido), typeof(GalralioPedidoConferencia));
                    // IsSecure is set on the Context right after creation, before any action can
                    // use it.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        #region Infra-structure members
        /// <summary>
        /// Backing field for the lazily created repository; null until the property above is first
        /// read.
        /// </summary>
        private DataServiceRepository<ConferenciaProdutosPedidoComprasEntradaDomainService> _repository = null;

        /// <summary>
        /// Controller constructor
        /// </summary>
        public BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaController() { }

        /// <summary>
        /// Reports the full names of the controller, domain-service and model assemblies. Reading
        /// the model name creates the repository if it does not yet exist.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            return new
            {
                ControllerAssemblyFullName = typeof(BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaController).Assembly.FullName,
                DomainServiceAssemblyFullName = typeof(ConferenciaProdutosPedidoComprasEntradaDomainService).Assembly.FullName,
                ModelAssemblyFullName = repository.Context.GetModelAssemblyName()
            };
        }

        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            // Passes the erp flag through to the Context, which returns the client domain
            // definitions as strings.
            var domains = repository.Context.GetClientDomains(erp);
            return domains;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            // Same pattern as GetClientDomains, returning client service definitions.
            var services = repository.Context.GetClientService(erp);
            return services;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // Returns client factory code for the named entity, with the erp flag passed through
            // unchanged.
            var clientFactory = repository.Context.GetClientFactory(entityName, erp);
            return clientFactory;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Returns the custom-event part of the client factory for the named entity.
            var clientFactory = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return clientFactory;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            // The entity name is appended to this module's fixed namespace to form the full type
            // name sent to the metadata lookup.
            var metadata = repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada." + entityName, false, true);
            // With allComposition true, every entry the lookup returns is passed back, including
            // related compositions. Otherwise only entries whose ClassName equals entityName are
            // kept.
            return allComposition ? metadata : metadata.Where(e => e.ClassName == entityName).ToList();
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // Three fixed strings: the module namespace, the route prefix, and the route prefix
            // followed by "/ActionName".
            return new string[] { "Beltaro.Operacional.Estoque.BV", "BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntrada", "BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntrada/ActionName" };
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // This service exposes no local entity list, so the call always throws with that
            // message.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Packs the report template located by ReportExport together with the two module
            // assemblies from the site's bin folder into one zip, returned Base64-encoded.
            var zip = new BeltaroZip();

            zip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same as GetTemplateReport but without a template file: only the two module
            // assemblies are zipped and Base64-encoded.
            var zip = new BeltaroZip();
            
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/bin/" + "Beltaro.Operacional.Estoque.BV.dll"));

            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            // Passes the requested domain names straight to DomainHelper and returns its string
            // array.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            // Returns the value-to-text pairs DomainHelper gives for the named domain.
            return DomainHelper.GetDomainValues(domainName);
        }


        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetAllLookUpTbcFilial")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetAllLookUpTbcFilial()
        {
            // Lookup actions come in pairs. The GetAll form returns the Context's full queryable,
            // so the client can still apply its own query options.
            return repository.Context.GetAllLookUpTbcFilial();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetLookUpTbcFilialByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilialByEntitySearch(string propertyName, string jEntitySearch)
        {
            // The ByEntitySearch form parses the client's JSON search into an EntitySearch and
            // passes it, with the property name, to the matching Context method.
            return repository.Context.GetLookUpTbcFilialByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetAllLookUpLcfOperacaoFinalidade")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade()
        {
            return repository.Context.GetAllLookUpLcfOperacaoFinalidade();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetLookUpLcfOperacaoFinalidadeByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoStatus1")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatus1> GetAllLookUpGalralioPedidoStatus1()
        {
            return repository.Context.GetAllLookUpGalralioPedidoStatus1();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetLookUpGalralioPedidoStatus1ByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatus1> GetLookUpGalralioPedidoStatus1ByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGalralioPedidoStatus1ByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetAllLookUpTbcGrupoEconomico")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetAllLookUpTbcGrupoEconomico()
        {
            // Same pair pattern as the other lookups, for the economic-group lookup.
            return repository.Context.GetAllLookUpTbcGrupoEconomico();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetLookUpTbcGrupoEconomicoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcGrupoEconomico> GetLookUpTbcGrupoEconomicoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcGrupoEconomicoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetAllLookUpGalralioPedidoStatus")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatus> GetAllLookUpGalralioPedidoStatus()
        {
            return repository.Context.GetAllLookUpGalralioPedidoStatus();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetLookUpGalralioPedidoStatusByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpGalralioPedidoStatus> GetLookUpGalralioPedidoStatusByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpGalralioPedidoStatusByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja()
        {
            // Same pair pattern as the other lookups, for the store lookup.
            return repository.Context.GetAllLookUpLjvLoja();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpLjvLojaByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetAllLookUpTbcFornecedor")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            return repository.Context.GetAllLookUpTbcFornecedor();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetLookUpTbcFornecedorByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpTbcFornecedorByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProduto")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetAllLookUpPrdSkuProduto()
        {
            // Same pair pattern as the other lookups, for the SKU product lookup.
            return repository.Context.GetAllLookUpPrdSkuProduto();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProduto> GetLookUpPrdSkuProdutoByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuProdutoByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetAllLookUpPrdSkuCodigoBarra")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetAllLookUpPrdSkuCodigoBarra()
        {
            return repository.Context.GetAllLookUpPrdSkuCodigoBarra();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetLookUpPrdSkuCodigoBarraByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuCodigoBarra> GetLookUpPrdSkuCodigoBarraByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuCodigoBarraByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetAllLookUpPrdSkuProdutoCD")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoCD> GetAllLookUpPrdSkuProdutoCD()
        {
            return repository.Context.GetAllLookUpPrdSkuProdutoCD();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetLookUpPrdSkuProdutoCDByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpPrdSkuProdutoCD> GetLookUpPrdSkuProdutoCDByEntitySearch(string propertyName, string jEntitySearch)
        {
            return repository.Context.GetLookUpPrdSkuProdutoCDByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // Returns the BM property metadata of the named entity, relative to the given parent
            // data path, straight from the Context.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// GetGalralioPedido
        /// </summary>
        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetGalralioPedido")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedido()
        {
            // Full order query from the Context; the NoAssociations variant below returns the same
            // entity type through the Context's separate NoAssociations method.
            return repository.Context.GetGalralioPedido();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetGalralioPedidoNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoNoAssociations()
        {
            return repository.Context.GetGalralioPedidoNoAssociations();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetGalralioPedidoByEntitySearch")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed against the GalralioPedido type, and the Context receives
            // both the parsed expression and the original JSON string.
            return repository.Context.GetGalralioPedidoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetGalralioPedidoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetGalralioPedidoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jEntitySearch), jEntitySearch);
        }

        [Route("GetGalralioPedidoToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        public string GetGalralioPedidoToExcel(string[] parameters)
        {
            // Expected layout: [0] original JSON search, [1] its translated text for the export
            // header, [2] a column schema. An array shorter than three elements throws
            // IndexOutOfRangeException.
            var jExpressionOriginal = parameters[0];
            var jExpressionTranslated = parameters[1];
            var schema = parameters[2];

            // The schema becomes a name-to-caption map; its key order later decides the column
            // order.
            var metaDataSchema = schema.ConvertToDictionary();

            var expression = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jExpressionOriginal);

            // Rows are sorted by IdGalralioPedido ascending through a dynamic LINQ string, so the
            // exported rows come out in id order.
            var galralioPedido =
                repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(expression, jExpressionOriginal).OrderBy("IdGalralioPedido asc");

            var metadata = repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedido");

            // With an empty schema the metadata's own visibility, captions and order are kept.
            // Otherwise only properties named in the schema are shown, and this must run before
            // the size check below, which counts browsable properties.
            if (metaDataSchema.Count > 0)
            {
                foreach (var propData in metadata[0].Properties)
                {
                    // A caption is replaced only when the schema gives a non-empty value for that
                    // name; an empty value keeps the default caption.
                    propData.IsBrowsable = metaDataSchema.ContainsKey(propData.Name);
                    if (propData.IsBrowsable)
                        if (!metaDataSchema[propData.Name].IsNullOrEmpty()) propData.Caption = metaDataSchema[propData.Name];
                    // Column order is the key's position in the schema. For example, keys
                    // [NumeroPedido, IdFilial] give NumeroPedido 0 and IdFilial 1, while every
                    // other property gets -1 and is hidden.
                    propData.Order = propData.IsBrowsable
                        ? Array.IndexOf(metaDataSchema.Keys.ToArray(), propData.Name)
                        : -1;
                }
            }

            string excelRetorno;

            // Counts the query rows and multiplies by the visible column count. Below the limit,
            // the file is built in memory and returned as Base64. At or above it, the paginated
            // exporter runs and its returned string is passed back as is.
            if (galralioPedido.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                excelRetorno = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport()
                {
                    Entities = galralioPedido,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            else
                excelRetorno = ExcelExportPagination<GalralioPedido>.CreateExcelDocumentFileMapPath("GalralioPedido", new[] {new ExcelExportPagination<GalralioPedido>.EntitiesToExport()
                {
                    Entities = galralioPedido,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                } });
            return excelRetorno;
        }

        [Route("GetGalralioPedidoToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        public string GetGalralioPedidoToReportXml(string[] parameters)
        {
            // Expected layout: [0] report name, [1] original JSON search, [2] translated text, [3]
            // column schema, [4] service bus URL, [5] "true" or "false" for media.
            // Convert.ToBoolean throws FormatException on any other text.
            var reportName = parameters[0];
            var jExpressionOriginal = parameters[1];
            var jExpressionTranslated = parameters[2];
            var schema = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            

            var metaDataSchema = schema.ConvertToDictionary();

            var expression = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedido), jExpressionOriginal);

            // Unlike the Excel export, this query is not ordered here and is not counted, so no
            // database rows are read at this point.
            var galralioPedido =
                repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(expression, jExpressionOriginal);
            // processComposition asks for metadata that includes related compositions; only the
            // first entry is adjusted and passed to the report.
            var metadata = repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedido", processComposition: true);

            // Same schema rules as the Excel export: listed properties are shown in key order,
            // with a non-empty schema value replacing the caption.
            if (metaDataSchema.Count > 0)
            {
                foreach (var propData in metadata[0].Properties)
                {
                    propData.IsBrowsable = metaDataSchema.ContainsKey(propData.Name);
                    if (propData.IsBrowsable)
                        if (!metaDataSchema[propData.Name].IsNullOrEmpty()) propData.Caption = metaDataSchema[propData.Name];
                    propData.Order = propData.IsBrowsable
                        ? Array.IndexOf(metaDataSchema.Keys.ToArray(), propData.Name)
                        : -1;
                }
            }
            // The zip holds a .trdx report definition named after the report, plus the two module
            // assemblies. The definition names the data-source class and its GetGalralioPedido
            // method, and carries the JSON search so the data can be fetched when the report is
            // rendered.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.ConferenciaProdutosPedidoComprasEntradaDataSource",
                DataSourceObject = "GetGalralioPedido",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jExpressionOriginal,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/" + "bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/" + "bin/Beltaro.Operacional.Estoque.BV.dll"));
           
            // The whole zip is returned as a Base64 string.
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetSampleGalralioPedido")]
        [HttpGet]
        public IQueryable<GalralioPedido> GetSampleGalralioPedido(string details)
        {
            // Runs the order query with no search, takes at most the first 100 rows and loads them
            // into memory.
            var galralioPedido =
                repository.Context.GetGalralioPedidoByEntitySearchNoAssociations(null, "").Take(100).ToList();

            // details is a dash-separated list of relationship names. For example, "A-B" becomes
            // ["A", "B"], and empty parts from doubled or trailing dashes are dropped.
            if (!details.IsNullOrEmpty())
            {
                foreach (var galralioPedido1 in galralioPedido)
                {
                    // Each sample row fills the listed relationships through the shared Context,
                    // one row at a time.
                    galralioPedido1.FillDetails(repository.Context, relationshipItems: details.Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }

            // Wraps the in-memory list as a queryable, so any further query options run in memory,
            // not in the database.
            return galralioPedido.AsQueryable();
        }

        /// <summary>
        /// GetGalralioPedidoConferencia
        /// </summary>
        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetGalralioPedidoConferencia")]
        [HttpGet]
        public IQueryable<GalralioPedidoConferencia> GetGalralioPedidoConferencia()
        {
            // Full check-row query from the Context; the following actions mirror the
            // GalralioPedido ones for the GalralioPedidoConferencia type.
            return repository.Context.GetGalralioPedidoConferencia();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetGalralioPedidoConferenciaNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoConferencia> GetGalralioPedidoConferenciaNoAssociations()
        {
            return repository.Context.GetGalralioPedidoConferenciaNoAssociations();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetGalralioPedidoConferenciaByEntitySearch")]
        [HttpGet]
        public IQueryable<GalralioPedidoConferencia> GetGalralioPedidoConferenciaByEntitySearch(string jEntitySearch)
        {
            // The JSON search is parsed against the GalralioPedidoConferencia type, and the
            // Context receives both the parsed expression and the raw string.
            return repository.Context.GetGalralioPedidoConferenciaByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoConferencia), jEntitySearch), jEntitySearch);
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetGalralioPedidoConferenciaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<GalralioPedidoConferencia> GetGalralioPedidoConferenciaByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetGalralioPedidoConferenciaByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoConferencia), jEntitySearch), jEntitySearch);
        }

        [Route("GetGalralioPedidoConferenciaToExcel")]
        [HttpPost]
        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        public string GetGalralioPedidoConferenciaToExcel(string[] parameters)
        {
            // Same three-element parameter layout as GetGalralioPedidoToExcel: original JSON
            // search, translated text, column schema.
            var jExpressionOriginal = parameters[0];
            var jExpressionTranslated = parameters[1];
            var schema = parameters[2];

            var metaDataSchema = schema.ConvertToDictionary();

            var expression = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoConferencia), jExpressionOriginal);

            // Rows are ordered by IdGalralioPedidoConferencia ascending before export.
            var galralioPedidoConferencia =
                repository.Context.GetGalralioPedidoConferenciaByEntitySearchNoAssociations(expression, jExpressionOriginal).OrderBy("IdGalralioPedidoConferencia asc");

            var metadata = repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedidoConferencia");

            // Schema handling matches the order export: named properties become visible, get their
            // non-empty captions and take their key position as order.
            if (metaDataSchema.Count > 0)
            {
                foreach (var propData in metadata[0].Properties)
                {
                    propData.IsBrowsable = metaDataSchema.ContainsKey(propData.Name);
                    if (propData.IsBrowsable)
                        if (!metaDataSchema[propData.Name].IsNullOrEmpty()) propData.Caption = metaDataSchema[propData.Name];
                    propData.Order = propData.IsBrowsable
                        ? Array.IndexOf(metaDataSchema.Keys.ToArray(), propData.Name)
                        : -1;
                }
            }

            string excelRetorno;

            // Same cell-count threshold as the order export; the paginated exporter receives the
            // "GalralioPedidoConferencia" name.
            if (galralioPedidoConferencia.Count() * metadata[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                excelRetorno = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport()
                {
                    Entities = galralioPedidoConferencia,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                }));
            else
                excelRetorno = ExcelExportPagination<GalralioPedidoConferencia>.CreateExcelDocumentFileMapPath("GalralioPedidoConferencia", new[] {new ExcelExportPagination<GalralioPedidoConferencia>.EntitiesToExport()
                {
                    Entities = galralioPedidoConferencia,
                    Metadata = metadata.First(),
                    JExpressionTranslated = jExpressionTranslated
                } });
            return excelRetorno;
        }

        [Route("GetGalralioPedidoConferenciaToReportXml")]
        [HttpPost]
        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        public string GetGalralioPedidoConferenciaToReportXml(string[] parameters)
        {
            // Same six-element layout as GetGalralioPedidoToReportXml; element 5 must parse as a
            // boolean.
            var reportName = parameters[0];
            var jExpressionOriginal = parameters[1];
            var jExpressionTranslated = parameters[2];
            var schema = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            

            var metaDataSchema = schema.ConvertToDictionary();

            var expression = EntitySearch.ParseFromJEntitySearch(typeof(GalralioPedidoConferencia), jExpressionOriginal);

            var galralioPedidoConferencia =
                repository.Context.GetGalralioPedidoConferenciaByEntitySearchNoAssociations(expression, jExpressionOriginal);
            // Composition-aware metadata for check rows; only its first entry is adjusted and
            // embedded in the report definition.
            var metadata = repository.Context.GetMetaDataObject(@"Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada.GalralioPedidoConferencia", processComposition: true);

            if (metaDataSchema.Count > 0)
            {
                foreach (var propData in metadata[0].Properties)
                {
                    propData.IsBrowsable = metaDataSchema.ContainsKey(propData.Name);
                    if (propData.IsBrowsable)
                        if (!metaDataSchema[propData.Name].IsNullOrEmpty()) propData.Caption = metaDataSchema[propData.Name];
                    propData.Order = propData.IsBrowsable
                        ? Array.IndexOf(metaDataSchema.Keys.ToArray(), propData.Name)
                        : -1;
                }
            }
            // Packs the check-row report definition, which points the data source at
            // GetGalralioPedidoConferencia, together with the two module assemblies, and returns
            // the zip as Base64.
            var zip = new BeltaroZip();
            zip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metadata.First(),
                DataSourceAssembly = "Beltaro.Operacional.Estoque.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Estoque.BV.Reports.ConferenciaProdutosPedidoComprasEntradaDataSource",
                DataSourceObject = "GetGalralioPedidoConferencia",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jExpressionOriginal,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/" + "bin/Beltaro.Operacional.Estoque.BV.Reports.dll"));
            zip.AddFile(HttpContext.Current.Server.MapPath("~/" + "bin/Beltaro.Operacional.Estoque.BV.dll"));
           
            return Convert.ToBase64String(zip.GetZipBytes());
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("GetSampleGalralioPedidoConferencia")]
        [HttpGet]
        public IQueryable<GalralioPedidoConferencia> GetSampleGalralioPedidoConferencia(string details)
        {
            // Loads at most the first 100 rows of the unfiltered check-row query into memory and
            // returns them as an in-memory queryable.
            var galralioPedidoConferencia =
                repository.Context.GetGalralioPedidoConferenciaByEntitySearchNoAssociations(null, "").Take(100).ToList();
            
            return galralioPedidoConferencia.AsQueryable();
        }

        [BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaControllerAuthorize]
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            // Applies the client's Breeze save bundle through the shared repository and keeps the
            // SaveResult to return.
            var result = repository.SaveChanges(saveBundle);
            // The Context is disposed right after saving, so later actions on this same controller
            // instance would reuse the repository with a disposed Context.
            repository.Context.Dispose();
            return result;
        }

        #endregion
    }
}
