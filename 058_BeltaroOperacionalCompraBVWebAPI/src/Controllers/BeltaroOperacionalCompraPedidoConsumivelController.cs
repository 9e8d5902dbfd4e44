/*
 * Exposes Web API routes for consumable purchase orders in two groups. PostPedido and BuscaPedidos
 * read a JSON body, fetch a configured API URL and token, and call the use case to send or fetch
 * orders at the external "/VendaConsumivel" endpoint. BuscaPedidos then fills in local branch,
 * store and fiscal item names from the operational and administrative models. All other routes go
 * through a lazily built DataServiceRepository over PedidoConsumivel and PedidoConsumivelItens,
 * covering metadata, lookups, queries, Excel and report export, and Breeze SaveChanges. The only
 * shared state is the two lazily created fields, and Web API makes a new controller for each
 * request.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV;
using Beltaro.Operacional.Compra.BV.CrossCutting.Base;
using Beltaro.Operacional.Compra.BV.CrossCutting.Request;
using Beltaro.Operacional.Compra.BV.CrossCutting.Response;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Operacional.Compra.BV.PedidoConsumivel;
using Beltaro.Operacional.Compra.BV.UseCase;
using Beltaro.Operacional.Compra.BV.UseCase.Contracts;
using Beltaro.Operacional.Compra.BV.WebAPI.DS;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using LJV_LOJA = Beltaro.Operacional.BM.LJV_LOJA;
using TBC_PFJ = Beltaro.Operacional.BM.TBC_PFJ;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Classe do Controller do DataService do modulo Beltaro.Operacional.Compra.BV
    /// </summary>
    /// 

    [RoutePrefix("BeltaroOperacionalCompraPedidoConsumivel")]
    [BreezeController]
    [ODataBasicAuthenticationFilter]
    public class BeltaroOperacionalCompraPedidoConsumivelController : ApiController
    {
        /// <summary>
        /// Backing field for the PedidoConsumiveisUseCase property. It stays null until the
        /// property is first read.
        /// </summary>
        private IPedidoConsumiveisUseCase _pedidoConsumiveisUseCase;
        /// <summary>
        /// Cut-off for Excel export, compared against row count times visible column count. For
        /// example, 10000 rows × 20 columns = 200000 is below it and takes the in-memory path,
        /// while 120000 × 20 = 2400000 takes the paginated path.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        /// <summary>
        /// Creates a PedidoConsumiveisUseCase on first read and returns that same instance
        /// afterwards. The instance lasts only as long as this controller, so each request gets its
        /// own.
        /// </summary>
        public IPedidoConsumiveisUseCase PedidoConsumiveisUseCase
        {
            get
            {
                if (_pedidoConsumiveisUseCase == null)
                    _pedidoConsumiveisUseCase = new PedidoConsumiveisUseCase();

                return _pedidoConsumiveisUseCase;
            }
        }

        /// <summary>
        /// Sends one consumable order to the external API: maps the posted EnvioPedido into a
        /// PedidoConsumiveisRequest, posts it, and returns the response Data on success.
        /// </summary>
        [Route("PostPedido")]
        [HttpPost]
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        async public Task<object> PostPedido()
        {
            // Only WebException is caught below, so ValidationException, the generic failure
            // exception and any deserialization error reach the caller unchanged.
            try
            {
                PedidoConsumivelResponse resp = new PedidoConsumivelResponse();
                PedidoConsumiveisRequest request = new PedidoConsumiveisRequest();

                string url = string.Empty;
                string token = string.Empty;

                // The body is read as a raw string and deserialized with Newtonsoft rather than
                // model-bound. An empty body deserializes to null, and the first read of pedido
                // then throws NullReferenceException.
                var ret = await this.Request.Content.ReadAsStringAsync();

                EnvioPedido pedido = JsonConvert.DeserializeObject<EnvioPedido>(ret);

                List<ParameterRequestInfo> listaParametros = new List<ParameterRequestInfo>();

                // The URL and token are requested together by title, and each value is matched
                // back by that same title below. The second argument of the lookup is passed as it
                // stands.
                listaParametros.Add(new ParameterRequestInfo { Title = "URL_ERP_NEO_API" });
                listaParametros.Add(new ParameterRequestInfo { Title = "TOKEN_ERP_NEO_API" });

                List<ParameterRequestValue> pValues = BeltaroParameters.GetParameterbyList(listaParametros, 3);

                // If the URL title is missing or empty in the returned list, url becomes "" and
                // the check below stops the call with a ValidationException before any request is
                // built.
                url = string.IsNullOrEmpty(pValues.Where(r => r.Title == "URL_ERP_NEO_API").Select(r => r.Value).FirstOrDefault()) ? "" : pValues.Where(r => r.Title == "URL_ERP_NEO_API").Select(r => r.Value).FirstOrDefault();
                // A missing or empty token value falls back to the literal "0".
                token = string.IsNullOrEmpty(pValues.Where(r => r.Title == "TOKEN_ERP_NEO_API").Select(r => r.Value).FirstOrDefault()) ? "0" : pValues.Where(r => r.Title == "TOKEN_ERP_NEO_API").Select(r => r.Value).FirstOrDefault();

                // Stops before building the request when no URL is configured, so no call goes out
                // to an empty base address.
                if (string.IsNullOrWhiteSpace(url))
                    throw new ValidationException("Parâmetro url não configurado");

                if (string.IsNullOrWhiteSpace(token))
                    throw new ValidationException("Parâmetro token não configurado");

                // Builds the request body. DataEnvio, Emissao and Cadastramento all take the
                // server's local current date as year-month-day text, not any date from the posted
                // order.
                request.Data = new PedidoConsumiveisRequestData();
                request.Data.CpfCnpj = pedido.Cnpj;
                request.Data.DataEnvio = DateTime.Now.ToString("yyyy-MM-dd");
                request.Data.Desconto = null;
                request.Data.Encargo = null;
                request.Data.PorcDescontoDigitado = null;
                request.Data.Filial = pedido.Filial;
                request.Data.Emissao = DateTime.Now.ToString("yyyy-MM-dd");
                request.Data.Cadastramento = DateTime.Now.ToString("yyyy-MM-dd");
                // Sum runs over the posted item list: two items with QtdeOriginal 3 and 5 give 8,
                // and an empty list gives 0.
                request.Data.TotQtdeOriginal = pedido.EnvioPedidoItens.Sum(s => s.QtdeOriginal);
                request.Data.TotQtdeEntregar = pedido.EnvioPedidoItens.Sum(s => s.QtdeOriginal);
                request.Data.TotValorOriginal = null;
                request.Data.TotValorEntregar = null;
                request.Data.Obs = pedido.Obs;
                request.Data.ValorSubItens = null;
                request.Data.IndicaTransferencia = pedido.IndicaTransferencia;
                request.Data.PorcDescontoDigitado = false;
                // The command list starts empty and gets one command per posted item, in the order
                // the items were posted.
                request.Data.AddVendaConsumivelCommands = new List<AddVendaConsumivelCommand>();

                // Numbers items by their position in the posted list starting at 1, so three items
                // get SequencialDigitacao 1, 2 and 3.
                short i = 1;

                foreach (EnvioPedidoItens it in pedido.EnvioPedidoItens)
                {
                    AddVendaConsumivelCommand command = new AddVendaConsumivelCommand();
                    command.Consumivel = it.Consumivel;
                    command.SequencialDigitacao = i;
                    command.QtdeOriginal = it.QtdeOriginal;
                    command.QtdeEntregar = it.QtdeEntregar;
                    command.ObsItem = it.Obs;
                    // LimiteEntrega comes from the item and is formatted as year-month-day.
                    // DataEntrega is always today's server date.
                    command.LimiteEntrega = it.LimiteEntrega.ToString("yyyy-MM-dd");
                    command.DataEntrega = DateTime.Now.ToString("yyyy-MM-dd");

                    request.Data.AddVendaConsumivelCommands.Add(command);

                    i++;
                }

                // The configured URL is joined directly with "/VendaConsumivel", so the stored
                // base URL is expected without a trailing slash.
                resp = await PedidoConsumiveisUseCase.PostPedidosConsumeveis(request, url + "/VendaConsumivel", token);

                // Only the Data part of a successful response reaches the client. On failure, a
                // fixed message is thrown and the response's own details are not included.
                if (resp.Success)
                {
                    return resp.Data;
                }

                throw new Exception("Erro ao incluir o Pedido de compra de consumíveis no Beltaro ERP.");
            }
            catch (WebException sm)
            {
                // Rethrows network failures as a new WebException that carries only the original
                // message text with a prefix.
                throw new WebException("Erro ao incluir o pedido: " + sm.Message);
            }
        }

        /// <summary>
        /// Searches orders on the external API using optional filters from the body. Each returned
        /// order and item is mapped into Pedidos and PedidosItem, with names resolved from local
        /// tables.
        /// </summary>
        [HttpPost]
        [Route("BuscaPedidos")]
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        async public Task<object> BuscaPedidos()
        {
            try
            {
                PedidoConsumiveisResponse resp = new PedidoConsumiveisResponse();

                string url = string.Empty;
                string token = string.Empty;
                string getRequestURL = string.Empty;

                var ret = await this.Request.Content.ReadAsStringAsync();

                // A missing or empty body gives null here. The search then runs with only the
                // fixed paging arguments.
                ParametrosBusca parametrosBusca = JsonConvert.DeserializeObject<ParametrosBusca>(ret);

                List<ParameterRequestInfo> listaParametros = new List<ParameterRequestInfo>();

                listaParametros.Add(new ParameterRequestInfo { Title = "URL_ERP_NEO_API" });
                listaParametros.Add(new ParameterRequestInfo { Title = "TOKEN_ERP_NEO_API" });

                List<ParameterRequestValue> pValues = BeltaroParameters.GetParameterbyList(listaParametros, 3);

                // Same parameter resolution as in PostPedido: an empty URL becomes "" and is
                // rejected just below, and an empty token becomes "0".
                url = string.IsNullOrEmpty(pValues.Where(r => r.Title == "URL_ERP_NEO_API").Select(r => r.Value).FirstOrDefault()) ? "" : pValues.Where(r => r.Title == "URL_ERP_NEO_API").Select(r => r.Value).FirstOrDefault();
                token = string.IsNullOrEmpty(pValues.Where(r => r.Title == "TOKEN_ERP_NEO_API").Select(r => r.Value).FirstOrDefault()) ? "0" : pValues.Where(r => r.Title == "TOKEN_ERP_NEO_API").Select(r => r.Value).FirstOrDefault();

                if (string.IsNullOrWhiteSpace(url))
                    throw new ValidationException("Parâmetro url não configurado");

                if (string.IsNullOrWhiteSpace(token))
                    throw new ValidationException("Parâmetro token não configurado");

                // Paging is fixed at page 1 with 100 records, so at most the first 100 matching
                // orders come back and no further pages are requested.
                getRequestURL = url + "/VendaConsumivel?Pagina=1&Registros=100";

                if (parametrosBusca != null)
                {
                    // Filters are appended verbatim. Note the renaming: CodigoLoja is sent as
                    // Cliente and CodigoFornecedor as Filial. For example, Pedido "123" with
                    // CodigoLoja "45" gives "...&Pedido=123&Cliente=45".
                    if (!string.IsNullOrWhiteSpace(parametrosBusca.Pedido))
                        getRequestURL += "&Pedido=" + parametrosBusca.Pedido.ToString();

                    if (!string.IsNullOrWhiteSpace(parametrosBusca.CodigoLoja))
                        getRequestURL += "&Cliente=" + parametrosBusca.CodigoLoja.ToString();

                    if (!string.IsNullOrWhiteSpace(parametrosBusca.CodigoFornecedor))
                        getRequestURL += "&Filial=" + parametrosBusca.CodigoFornecedor.ToString();

                    // A single DataEmissao wins and sets both bounds to that same day. Otherwise a
                    // range is sent only when both DataEmissaoDe and DataEmissaoAte are set. With
                    // only one end of the range, no date filter is sent.
                    if (parametrosBusca.DataEmissao.HasValue)
                    {
                        getRequestURL += "&EmissaoInicial=" + parametrosBusca.DataEmissao?.ToString("yyyy-MM-dd");
                        getRequestURL += "&EmissaoFinal=" + parametrosBusca.DataEmissao?.ToString("yyyy-MM-dd");
                    }
                    else if (parametrosBusca.DataEmissaoDe.HasValue && parametrosBusca.DataEmissaoAte.HasValue)
                    {
                        getRequestURL += "&EmissaoInicial=" + parametrosBusca.DataEmissaoDe?.ToString("yyyy-MM-dd");
                        getRequestURL += "&EmissaoFinal=" + parametrosBusca.DataEmissaoAte?.ToString("yyyy-MM-dd");
                    }
                }
                
                // GET goes to the fully built URL with the token. The returned Success flag
                // decides between mapping the data and throwing.
                resp = await PedidoConsumiveisUseCase.GetPedidosConsumeveis(getRequestURL, token);

                if (resp.Success)
                {
                    List<Pedidos> pedidos = new List<Pedidos>();

                    // The two model contexts are created once and reused for every order and item
                    // in the loops below.
                    PedidoConsumiveisResponseData respData = resp.Data;
                    BeltaroOperacional bmOE = new BeltaroOperacional();
                    BeltaroAdministrativo bmAdm = new BeltaroAdministrativo();
                    foreach (Beltaro.Operacional.Compra.BV.CrossCutting.Response.PedidoConsumivel ped in respData.PedidosConsumivel)
                    {
                        // Branch and wholesale client are matched by trade name, ignoring case and
                        // trailing spaces, and the first match wins. Each order runs its own
                        // queries, and a null Filial or ClienteAtacado throws here.
                        TBC_PFJ pfj = bmOE.TBC_PFJ.Where(x => x.NOME_FANTASIA_APELIDO.ToLower().TrimEnd() == ped.Filial.ToLower().TrimEnd()).FirstOrDefault();
                        TBC_PFJ pfjCliAtac = bmOE.TBC_PFJ.Where(x => x.NOME_FANTASIA_APELIDO.ToLower().TrimEnd() == ped.ClienteAtacado.ToLower().TrimEnd()).FirstOrDefault();
                        // The store is found through the matched client's ID_PFJ. When no client
                        // matched, loja stays null and the store fields become empty strings.
                        LJV_LOJA loja = (pfjCliAtac != null) ? bmOE.LJV_LOJA.Where(x => x.ID_FILIAL_PFJ == pfjCliAtac.ID_PFJ).FirstOrDefault() : null;

                        Pedidos itemPedido = new Pedidos();
                        itemPedido.Pedido = ped.Pedido;
                        itemPedido.Romaneio = ped.Romaneio;
                        itemPedido.Colecao = ped.Colecao;
                        itemPedido.PedidoExterno = ped.PedidoExterno;
                        itemPedido.DataEnvio = ped.DataEnvio;
                        itemPedido.DataRecebimento = ped.DataRecebimento;
                        itemPedido.DataCadastro = ped.Cadastramento;
                        itemPedido.CodigoTabelaPreco = ped.CodigoTabPreco;
                        // Reduces the text type to a code. "Transferência " trims and upper-cases
                        // to "TRANSFERÊNCIA" and gives "T", while any other value, such as
                        // "Compra", gives "C". A null Tipo throws.
                        itemPedido.Tipo = ped.Tipo.TrimEnd().ToUpper() == "TRANSFERÊNCIA" ? "T" : "C";
                        itemPedido.CondicaoPgto = ped.CondicaoPgto;
                        // Code and name come from the local PFJ record, not from the API text, so
                        // both are "" when no local branch matched.
                        itemPedido.CodFilial = ((pfj != null) ? pfj.CODIGO_PFJ : "");
                        itemPedido.Filial = ((pfj != null) ? pfj.NOME_FANTASIA_APELIDO : "");
                        itemPedido.CodLoja = ((loja != null) ? loja.COD_LOJA : "");
                        itemPedido.Loja = ((loja != null) ? loja.DESC_LOJA : "");
                        itemPedido.Transportadora = ped.Transportadora;
                        itemPedido.Emissao = ped.Emissao;
                        itemPedido.TotQtdeOriginal = ped.TotQtdeOriginal;
                        itemPedido.TotQtdeEntregue = ped.TotQtdeEntregue;
                        itemPedido.TotQtdeEmbalada = ped.TotQtdeEmbalada;
                        itemPedido.TotQtdeDevolvida = ped.TotQtdeDevolvida;
                        itemPedido.TotQtdeCancelada = ped.TotQtdeCancelada;
                        itemPedido.TotQtdeEntregar = ped.TotQtdeEntregar;
                        itemPedido.TotValorOriginal = ped.TotValorOriginal;
                        itemPedido.TotValorEntregue = ped.TotValorEntregue;
                        itemPedido.TotValorCancelado = ped.TotValorCancelado;
                        itemPedido.TotValorDevolvido = ped.TotValorDevolvido;
                        itemPedido.TotValorEntregar = ped.TotValorEntregar;
                        itemPedido.Desconto = ped.Desconto;
                        itemPedido.Encargo = ped.Encargo;
                        itemPedido.ValorIpi = ped.ValorIpi;
                        itemPedido.Status = ped.Status;
                        itemPedido.Aprovacao = ped.Aprovacao;
                        itemPedido.Obs = ped.Obs;
                        itemPedido.TipoFrete = ped.TipoFrete;

                        // Items are copied in ascending SequencialDigitacao, so the client sees
                        // them in typing order whatever order the API used.
                        itemPedido.PedidosItem = new List<PedidosItem>();

                        foreach (VendaConsumivelItem it in ped.VendaConsumivelItens.OrderBy(o => o.SequencialDigitacao))
                        {
                            // The fiscal item is matched by code, ignoring case and trailing
                            // spaces, with one query per item. CodItem and Item are then empty
                            // when no match exists.
                            PRD_ITEM_FISCAL fiscal = bmAdm.PRD_ITEM_FISCAL.Where(x => x.COD_ITEM_FISCAL.ToLower().TrimEnd() == it.Consumivel.ToLower().TrimEnd()).FirstOrDefault();

                            PedidosItem itemPedidoItem = new PedidosItem();

                            itemPedidoItem.Pedido = it.Pedido;
                            itemPedidoItem.CodItem = ((fiscal != null) ? fiscal.COD_ITEM_FISCAL : "");
                            itemPedidoItem.Item = ((fiscal != null) ? fiscal.DESC_ITEM_FISCAL : "");
                            itemPedidoItem.ItemPedido = it.ItemPedido;
                            itemPedidoItem.SequencialDigitacao = it.SequencialDigitacao;
                            itemPedidoItem.Entrega = it.Entrega;
                            itemPedidoItem.LimiteEntrega = it.LimiteEntrega;
                            itemPedidoItem.QtdeOriginal = it.QtdeOriginal;
                            itemPedidoItem.QtdeEntregue = it.QtdeEntregue;
                            itemPedidoItem.QtdeEntregar = it.QtdeEntregar;
                            itemPedidoItem.QtdeDevolvida = it.QtdeDevolvida;
                            itemPedidoItem.QtdeCancelada = it.QtdeCancelada;
                            itemPedidoItem.Preco = it.Preco;
                            itemPedidoItem.DescontoPromocaoItem = it.DescontoPromocaoItem;
                            itemPedidoItem.Ipi = it.Ipi;
                            itemPedidoItem.ValorOriginal = it.ValorOriginal;
                            itemPedidoItem.ValorEntregue = it.ValorEntregue;
                            itemPedidoItem.ValorEntregar = it.ValorEntregar;
                            itemPedidoItem.ValorDevolvido = it.ValorDevolvido;
                            itemPedidoItem.ValorCancelado = it.ValorCancelado;
                            itemPedidoItem.QtdeLiquida = it.QtdeLiquida;
                            itemPedidoItem.ValorLiquido = it.ValorLiquido;
                            itemPedidoItem.ObsItem = it.ObsItem;

                            itemPedido.PedidosItem.Add(itemPedidoItem);
                        }

                        pedidos.Add(itemPedido);
                    }

                    // Returns the mapped list. It is empty when the successful response holds no
                    // orders.
                    return pedidos;
                }

                // Reached only when the API reports failure. Its own message is not passed on.
                throw new Exception("Erro ao buscar os Pedidos de compra de consumíveis no Beltaro ERP.");
            }
            catch (WebException sm)
            {
                // Same wrapping as in PostPedido: only the message of the network error is kept.
                throw new WebException("Erro ao buscar os pedidos: " + sm.Message);
            }
        }

        /// <summary>
        /// Repository over the domain service. It is created on first use of the property below and
        /// reused for the rest of this controller's life.
        /// </summary>
        DataServiceRepository<PedidoConsumivelDomainService> _repository = null;
        DataServiceRepository<PedidoConsumivelDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // Registers the two entity types this repository serves. IsSecure is set once,
                    // right after creation, so every later use of Context sees it set.
                    _repository = new DataServiceRepository<PedidoConsumivelDomainService>(new Type[]{
                        typeof(PedidoConsumivel.PedidoConsumivel) ,
                		typeof(PedidoConsumivelItens) 
                	});
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
		 		

        /* Seção de funcionalidades default do controlador */
        /* Não remova nenhum método daqui */
        [HttpGet]
        [Route("AssemblyInfo")]
        public Object AssemblyInfo()
        {
            // Reports the assembly full names of this controller, of the domain service and of the
            // model, the last one taken from the repository context.
            return new
            {
                ControllerAssemblyName = typeof(BeltaroOperacionalCompraPedidoConsumivelController).Assembly.FullName,
                DomainServicesAssemblyName = typeof(PedidoConsumivelDomainService).Assembly.FullName,
                DomainServicesModelAssemblyName = repository.Context.GetModelAssemblyName()
            };
        }

        [HttpGet]
        [Route("GetClientDomains")]
        public string[] GetClientDomains(bool erp = false)
        {
            // Passes the erp flag through to the repository context and returns its result
            // unchanged.
            return repository.Context.GetClientDomains(erp);
        }

        [HttpGet]
        [Route("GetClientService")]
        public string[] GetClientService(bool erp = false)
        {
            // Same pass-through as GetClientDomains, for the client service list.
            return repository.Context.GetClientService(erp);
        }

        [HttpGet]
        [Route("GetClientFactory")]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            // Passes the entity name and erp flag through to the context and returns its result
            // unchanged.
            return repository.Context.GetClientFactory(entityName, erp);
        }

        [HttpGet]
        [Route("GetClientFactoryCustomEvents")]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            // Same pass-through as GetClientFactory, for the custom event list of that entity.
            return repository.Context.GetClientFactoryCustomEvents(entityName, erp);
        }

        [HttpGet]
        [Route("GetMetaData")]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", Boolean allComposition = false)
        {
            // The full metadata name is the fixed namespace prefix plus entityName. With
            // allComposition false, only entries whose ClassName equals entityName are kept, so an
            // empty entityName keeps only entries with an empty ClassName.
            var result = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoConsumivel." + entityName, false, true);

            return allComposition
                ? result //TODOS
                : result.Where(e => e.ClassName == entityName).ToList(); //APENAS ENTIDADE PRINCIPAL DA BROWSER enerica
        }

        [HttpGet]
        [Route("GetSecurityInfo")]
        public string[] GetSecurityInfo()
        {
            // Returns the module name, the route prefix, and the route prefix followed by the
            // literal text "/ActionName".
            return new String[] { 
                "Beltaro.Operacional.Compra.BV", 
                "BeltaroOperacionalCompraPedidoConsumivel", 
                "BeltaroOperacionalCompraPedidoConsumivel" + "/" + "ActionName" 
            };
        }
			
        [HttpGet]
        [Route("GetEntities")]
        public Object[] GetEntities()
        {
            // This route always throws; the service has no local entities to list.
            throw new Exception("Não há 'LocalServices' para este serviço.");
        }

        [HttpGet]
        [Route("GetTemplateReport")]
        public String GetTemplateReport(String reportPath)
        {
            // Zips the resolved report template with the reports and module assemblies from ~/bin,
            // and returns the archive as Base64 text.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(ReportExport.GetReportTemplateFullPath(reportPath));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }

        [HttpGet]
        [Route("GetReportDataSource")]
        public String GetReportDataSource()
        {
            // Same archive as GetTemplateReport but without a template: only the two assemblies,
            // Base64-encoded.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
	
        [HttpGet]
        [Route("GetDomainsInfo")]
        public string[] GetDomainsInfo(String domainNames)
        {
            // Pass-through to the domain helper for the named domains.
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [HttpGet]
        [Route("GetDomainValues")]
        public Dictionary<String, String> GetDomainValues(String domainName)
        {
            // Pass-through to the domain helper; returns the value map of one domain.
            return DomainHelper.GetDomainValues(domainName);
        }

		[Route("GetAllLookUpLjvLoja")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() 
        {
            // Returns the store lookup query from the context; any further filtering is applied to
            // the returned IQueryable.
            return repository.Context.GetAllLookUpLjvLoja();
        }
		 
		[Route("GetLookUpLjvLojaByEntitySearch")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(String propertyName, String jEntitySearch)
        {
            // The JSON search text is parsed into an EntitySearch, and the context applies it
            // together with the property name to the store lookup.
            return repository.Context.GetLookUpLjvLojaByEntitySearch(
                    propertyName,
                    EntitySearch.ParseFromJEntitySearch(jEntitySearch)
                );
        }
        
		[Route("GetAllLookUpItemFiscal")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<LookUpItemFiscal> GetAllLookUpItemFiscal() 
        {
            // Returns the fiscal item lookup query from the context as is.
            return repository.Context.GetAllLookUpItemFiscal();
        }
		 
		[Route("GetLookUpItemFiscalByEntitySearch")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<LookUpItemFiscal> GetLookUpItemFiscalByEntitySearch(String propertyName, String jEntitySearch)
        {
            // Same parse-and-delegate pattern as the store lookup, for fiscal items.
            return repository.Context.GetLookUpItemFiscalByEntitySearch(
                    propertyName,
                    EntitySearch.ParseFromJEntitySearch(jEntitySearch)
                );
        }
        
		[Route("GetAllLookUpTbcPfj")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<LookUpTbcPfj> GetAllLookUpTbcPfj() 
        {
            // Returns the PFJ lookup query from the context as is.
            return repository.Context.GetAllLookUpTbcPfj();
        }
		 
		[Route("GetLookUpTbcPfjByEntitySearch")]
        [HttpGet]
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public IQueryable<LookUpTbcPfj> GetLookUpTbcPfjByEntitySearch(String propertyName, String jEntitySearch)
        {
            // Same parse-and-delegate pattern as the store lookup, for PFJ records.
            return repository.Context.GetLookUpTbcPfjByEntitySearch(
                    propertyName,
                    EntitySearch.ParseFromJEntitySearch(jEntitySearch)
                );
        }
        
        [HttpGet]
        [Route("GetBmEntityProperties")]
        public List<BmMetaDataProperty> GetBmEntityProperties(String entityName, String parentDataPath)
        {
            // Passes the entity name and parent data path to the context, which returns the
            // property list for that path.
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

		[BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        [Route("GetPedidoConsumivel")]
        [HttpGet]
        public IQueryable<PedidoConsumivel.PedidoConsumivel> GetPedidoConsumivel()
		{
            // Returns all order headers with their associations as the context loads them.
            return repository.Context.GetPedidoConsumivel().AsQueryable();
		}

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        [Route("GetPedidoConsumivelNoAssociations")]
        [HttpGet]
        public IQueryable<PedidoConsumivel.PedidoConsumivel> GetPedidoConsumivelNoAssociations()
        {
            // Same as GetPedidoConsumivel, but uses the context's variant without associations.
            return repository.Context.GetPedidoConsumivelNoAssociations().AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        [Route("GetPedidoConsumivelByEntitySearch")]
        [HttpGet]
        public IQueryable<PedidoConsumivel.PedidoConsumivel> GetPedidoConsumivelByEntitySearch(String jEntitySearch)
        {
            // The search is parsed against the PedidoConsumivel type with three false flags. The
            // raw JSON is also passed to the context along with the parsed form.
            return repository.Context.GetPedidoConsumivelByEntitySearch(
                    EntitySearch.ParseFromJEntitySearch(typeof(PedidoConsumivel.PedidoConsumivel), jEntitySearch, false, false, false),
                    jEntitySearch
                ).AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        [Route("GetPedidoConsumivelByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PedidoConsumivel.PedidoConsumivel> GetPedidoConsumivelByEntitySearchNoAssociations(String jEntitySearch)
        {
            // Same parsing as the route above, but the context loads headers without associations.
            return repository.Context.GetPedidoConsumivelByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(typeof(PedidoConsumivel.PedidoConsumivel), jEntitySearch, false, false, false),
                    jEntitySearch
                ).AsQueryable();
        }

        
        [HttpPost]
        [Route("GetPedidoConsumivelToExcel")]
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public String GetPedidoConsumivelToExcel(string[] parameters)
        {
            // Parameters are positional: query expression, translated expression, and column list.
            // Fewer than three entries throws IndexOutOfRangeException.
            String jqueryExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            String jPropertyShowInExcel = parameters[2];

            // Parses the column list with the given separators into a dictionary. As used below,
            // keys are property names and values are optional captions.
            var columnDefinitions = jPropertyShowInExcel.ConvertToDictionary(",", "[", ":", "]");

            var expression = EntitySearch.ParseFromJEntitySearch(typeof(PedidoConsumivel.PedidoConsumivel), jqueryExpression, false, false, false);

            // Headers are exported without associations, sorted ascending by AcrescimoPedido
            // through a dynamic string OrderBy.
            var excelQuery = repository.Context.GetPedidoConsumivelByEntitySearchNoAssociations(
                    expression,
                    jqueryExpression
                ).AsQueryable().OrderBy("AcrescimoPedido asc");
                    
            var metaDataObject = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel");

            // Custom
            // Mesclar os metadados com os definidos na tela (Param: jPropertyShowInExcel)
            if (columnDefinitions.Count > 0) 
            {
                // Keeps only listed properties and applies any non-empty caption. Order follows
                // list position: keys [Pedido, Filial] give Pedido order 0, Filial order 1, and
                // every other property -1 and hidden. An empty list leaves the metadata defaults.
                foreach (var prop in metaDataObject[0].Properties) 
                {
                    prop.IsBrowsable = columnDefinitions.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !columnDefinitions[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnDefinitions[prop.Name];

                    // Set Order
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columnDefinitions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Count runs the query. Below the cut-off, the file is built in memory and returned as
            // Base64. Otherwise the paginated exporter is used and its own string result is
            // returned as is.
            if (excelQuery.Count() * metaDataObject[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                        { 
                            Entities = excelQuery, 
                            Metadata = metaDataObject.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }));
            else
                return ExcelExportPagination<PedidoConsumivel.PedidoConsumivel>.CreateExcelDocumentFileMapPath(
                        "PedidoConsumivel",
                        new ExcelExportPagination<PedidoConsumivel.PedidoConsumivel>.EntitiesToExport
                        {
                            Entities = excelQuery,
                            Metadata = metaDataObject.First(),
                            JExpressionTranslated = jExpressionTranslated
                        });
        }

        [HttpPost]
        [Route("GetPedidoConsumivelToReportXml")]
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public String GetPedidoConsumivelToReportXml(string[] parameters)
        {
            // Six positional parameters are expected. The sixth goes through Convert.ToBoolean, so
            // "true" or "False" parse, while other text throws FormatException.
            String reportName = parameters[0];
            String jqueryExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            String jPropertyShowInReport = parameters[3];
            String serviceBusUrl = parameters[4];
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            // Column list parsing and the metadata merge below follow the same rules as the Excel
            // export.
            var columnDefinitions = jPropertyShowInReport.ConvertToDictionary(",", "[", ":", "]");

            var expression = EntitySearch.ParseFromJEntitySearch(typeof(PedidoConsumivel.PedidoConsumivel), jqueryExpression, false, false, false);

            var xmlQuery = repository.Context.GetPedidoConsumivelByEntitySearchNoAssociations(
                    expression,
                    jqueryExpression
                );
                    
            // Metadata is requested here with the extra true argument, which the Excel export does
            // not pass.
            var metaDataObject = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel", true);

            // Custom
            // Mesclar os metadados com os definidos na tela (Param: jPropertyShowInReport)
            if (columnDefinitions.Count > 0) 
            {
                foreach (var prop in metaDataObject[0].Properties) 
                {
                    prop.IsBrowsable = columnDefinitions.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !columnDefinitions[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnDefinitions[prop.Name];
                    
                    // Set Order
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columnDefinitions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // The archive holds the generated .trdx definition, named after the report, plus the
            // two assemblies. The definition names the data source assembly, class and
            // GetPedidoConsumivel method, and carries both query expressions and the service bus
            // URL.
            BeltaroZip beltaroZip = new BeltaroZip();
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaDataObject.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoConsumivelDataSource",
                DataSourceObject = "GetPedidoConsumivel",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jqueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
		
        /// <summary>
        /// Returns up to 100 unfiltered headers for sampling. When details is given, each one is
        /// filled with the named detail sets.
        /// </summary>
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        [Route("GetSamplePedidoConsumivel")]
        [HttpGet]
        public IQueryable<PedidoConsumivel.PedidoConsumivel> GetSamplePedidoConsumivel(string details)
        {
            var entities = repository.Context.GetPedidoConsumivelByEntitySearchNoAssociations(null, "").Take(100).ToList();

            if (!details.IsNullOrEmpty())
            {
                foreach (PedidoConsumivel.PedidoConsumivel entity in entities)
                {
                    // details is split on '-' with empty parts dropped, so "A--B" asks for "A" and
                    // "B".
                    entity.FillDetails(repository.Context, null, null, details.Split(new Char[] { '-' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
			
            return entities.AsQueryable();
        }

		[BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        [Route("GetPedidoConsumivelItens")]
        [HttpGet]
        public IQueryable<PedidoConsumivelItens> GetPedidoConsumivelItens()
		{
            // Returns all order items with their associations as the context loads them.
            return repository.Context.GetPedidoConsumivelItens().AsQueryable();
		}

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        [Route("GetPedidoConsumivelItensNoAssociations")]
        [HttpGet]
        public IQueryable<PedidoConsumivelItens> GetPedidoConsumivelItensNoAssociations()
        {
            // Item query without associations.
            return repository.Context.GetPedidoConsumivelItensNoAssociations().AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        [Route("GetPedidoConsumivelItensByEntitySearch")]
        [HttpGet]
        public IQueryable<PedidoConsumivelItens> GetPedidoConsumivelItensByEntitySearch(String jEntitySearch)
        {
            // The search is parsed against the PedidoConsumivelItens type. The raw JSON also goes
            // to the context.
            return repository.Context.GetPedidoConsumivelItensByEntitySearch(
                    EntitySearch.ParseFromJEntitySearch(typeof(PedidoConsumivelItens), jEntitySearch, false, false, false),
                    jEntitySearch
                ).AsQueryable();
        }

        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        [Route("GetPedidoConsumivelItensByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<PedidoConsumivelItens> GetPedidoConsumivelItensByEntitySearchNoAssociations(String jEntitySearch)
        {
            // Same parsing as the route above, but items are loaded without associations.
            return repository.Context.GetPedidoConsumivelItensByEntitySearchNoAssociations(
                    EntitySearch.ParseFromJEntitySearch(typeof(PedidoConsumivelItens), jEntitySearch, false, false, false),
                    jEntitySearch
                ).AsQueryable();
        }

        
        [HttpPost]
        [Route("GetPedidoConsumivelItensToExcel")]
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public String GetPedidoConsumivelItensToExcel(string[] parameters)
        {
            // Same three positional parameters and rules as the header Excel export.
            String jqueryExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            String jPropertyShowInExcel = parameters[2];

            var columnDefinitions = jPropertyShowInExcel.ConvertToDictionary(",", "[", ":", "]");

            var expression = EntitySearch.ParseFromJEntitySearch(typeof(PedidoConsumivelItens), jqueryExpression, false, false, false);

            // Items are exported without associations, sorted ascending by CodigoItem.
            var excelQuery = repository.Context.GetPedidoConsumivelItensByEntitySearchNoAssociations(
                    expression,
                    jqueryExpression
                ).AsQueryable().OrderBy("CodigoItem asc");
                    
            var metaDataObject = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivelItens");

            // Custom
            // Mesclar os metadados com os definidos na tela (Param: jPropertyShowInExcel)
            if (columnDefinitions.Count > 0) 
            {
                // Same merge as for headers: listed properties become visible in list order, and
                // all others get -1 and are hidden.
                foreach (var prop in metaDataObject[0].Properties) 
                {
                    prop.IsBrowsable = columnDefinitions.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !columnDefinitions[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnDefinitions[prop.Name];

                    // Set Order
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columnDefinitions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            // Same row-times-column cut-off as for headers decides between in-memory Base64 output
            // and the paginated exporter.
            if (excelQuery.Count() * metaDataObject[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport
                        { 
                            Entities = excelQuery, 
                            Metadata = metaDataObject.First(),
                            JExpressionTranslated = jExpressionTranslated
                        }));
            else
                return ExcelExportPagination<PedidoConsumivel.PedidoConsumivelItens>.CreateExcelDocumentFileMapPath(
                        "PedidoConsumivelItens",
                        new ExcelExportPagination<PedidoConsumivel.PedidoConsumivelItens>.EntitiesToExport
                        {
                            Entities = excelQuery,
                            Metadata = metaDataObject.First(),
                            JExpressionTranslated = jExpressionTranslated
                        });
        }

        [HttpPost]
        [Route("GetPedidoConsumivelItensToReportXml")]
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public String GetPedidoConsumivelItensToReportXml(string[] parameters)
        {
            // Same six positional parameters as the header report, with the same Boolean parsing
            // of the last one.
            String reportName = parameters[0];
            String jqueryExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            String jPropertyShowInReport = parameters[3];
            String serviceBusUrl = parameters[4];
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            var columnDefinitions = jPropertyShowInReport.ConvertToDictionary(",", "[", ":", "]");

            var expression = EntitySearch.ParseFromJEntitySearch(typeof(PedidoConsumivelItens), jqueryExpression, false, false, false);

            var xmlQuery = repository.Context.GetPedidoConsumivelItensByEntitySearchNoAssociations(
                    expression,
                    jqueryExpression
                );
                    
            // Metadata for items is requested with the same extra true argument as the header
            // report.
            var metaDataObject = repository.Context.GetMetaDataObject("Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivelItens", true);

            // Custom
            // Mesclar os metadados com os definidos na tela (Param: jPropertyShowInReport)
            if (columnDefinitions.Count > 0) 
            {
                foreach (var prop in metaDataObject[0].Properties) 
                {
                    prop.IsBrowsable = columnDefinitions.ContainsKey(prop.Name);

                    if (prop.IsBrowsable && !columnDefinitions[prop.Name].IsNullOrEmpty())
                        prop.Caption = columnDefinitions[prop.Name];
                    
                    // Set Order
                    prop.Order = (prop.IsBrowsable) ? Array.IndexOf(columnDefinitions.Keys.ToArray(), prop.Name) : -1;
                }
            }

            BeltaroZip beltaroZip = new BeltaroZip();
            // Same data source class as the header report, but the definition points to the
            // GetPedidoConsumivelItens method.
            beltaroZip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport
            {
                ReportName = reportName,
                Metadata = metaDataObject.First(),
                DataSourceAssembly = "Beltaro.Operacional.Compra.BV.Reports",
                DataSourceFullName = "Beltaro.Operacional.Compra.BV.Reports.PedidoConsumivelDataSource",
                DataSourceObject = "GetPedidoConsumivelItens",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jqueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.Reports.dll"));
            beltaroZip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.Operacional.Compra.BV.dll"));

            return Convert.ToBase64String(beltaroZip.GetZipBytes());
        }
		
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        [Route("GetSamplePedidoConsumivelItens")]
        [HttpGet]
        public IQueryable<PedidoConsumivelItens> GetSamplePedidoConsumivelItens(string details)
        {
            // Returns up to 100 unfiltered items as loaded, with no detail filling.
            var entities = repository.Context.GetPedidoConsumivelItensByEntitySearchNoAssociations(null, "").Take(100).ToList();
			
            return entities.AsQueryable();
        }

        [HttpPost]
        [Route("SaveChanges")]
        [BeltaroOperacionalCompraPedidoConsumivelControllerAuthorize]
        public SaveResult SaveChanges(JObject saveBundle)
        {
			// The Breeze save bundle is applied through the repository. The context is then
			// disposed, so this controller instance must not use the repository again after this
			// call.
			var result = repository.SaveChanges(saveBundle);
			repository.Context.Dispose();
			return result;
        }
    }
}
