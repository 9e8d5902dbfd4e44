/*
 * Takes an order payload as loose JSON, checks it against the typed order model and against the
 * store, customer, SKU and intermediary records in the database, and builds one store order with
 * its items, payments and a delivery row, all saved together at the end. The same payload string
 * is parsed twice: once into the typed multi-fulfillment model, which supplies the customer,
 * items, discount and payments, and once into a JObject whose keyed 'fulfillments' object is
 * walked property by property. Each fulfillment pass resolves its delivery type, address, freight,
 * intermediary and item lines. Shipping, discount base and gift packaging accumulate across
 * passes, and identifiers from the last pass label the order. Any exception inside the try becomes
 * a BadRequest carrying its message, and the context held in the class field bm is closed and
 * cleared whatever the outcome.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Utils;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web.Http;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalPedidoLojaPedidoController : ApiController
    {
        /// <summary>
        /// Exposed as a POST route. The body arrives as an untyped object and is used only through
        /// its ToString form, which both parsers read. Nothing is returned on success, so callers
        /// learn of failure only through the HttpResponseException thrown from the catch block.
        /// </summary>
        [Route("CriaPedidoOmsNoUX")]
        [HttpPost]
        public void CriaPedidoOmsNoUX(object pedido) // Cria uma venda/pedido de loja
        {
            CreateServicePointManager();

            // This runs before the try block, so a failure here, such as .Value on an empty
            // nullable, is not turned into the BadRequest response built in the catch.
            int gpeconID = UserServiceHelper.GetCurrentIdGpecon().Value;
            Dictionary<string, string> filtrouser = new Dictionary<string, string>();
            filtrouser.Add("TBC_GRUPO_ECONOMICO", gpeconID.ToString().Trim());
            PedidoOmsInsert pedidoOmsInsert = new PedidoOmsInsert();
            // These locals are written on every fulfillment pass. After the loop they hold what
            // the last fulfillment wrote, and the delivery row and order header built afterwards
            // read them in that state.
            long id_pedido = 0;
            string cod_pedido_externo = "", cod_fulfillment = "", cod_location_id = "", clientID = "";
            long tipoEntrega = 0;
            decimal shippingAmount = 0;
            string carrierId = "";
            bool flgPickup = false;
            int idEnderecoShip = 0;
            string idPedidoBD = GeraNumeroRandomico();

            // Stays null when the fulfillments carry no intermediary CNPJ. Otherwise it holds the
            // key of the found or newly created intermediary, and the order's ID_INTERMEDIADOR
            // receives it.
            int? IdIntermediador = null;
            TBC_INTERMEDIADOR_TRANSACAO intermTransCad = new TBC_INTERMEDIADOR_TRANSACAO();
            TBC_INTERMEDIADOR_TRANSACAO_FILIAL intermTransCadFil = new TBC_INTERMEDIADOR_TRANSACAO_FILIAL();
            try
            {
                // Assigns the class field bm rather than a local, so every helper call below
                // shares this one context. The finally block closes its connection and clears it.
                bm = new BeltaroOperacional();
                BaseUtil dbt = new BaseUtil();
                // The payload string is encoded as UTF-16 because DataContractJsonSerializer reads
                // bytes, and that serializer detects the encoding. The typed result supplies
                // customer, items, discount, placedAt, source and payments, but not the
                // fulfillments.
                using (MemoryStream ms = new MemoryStream(Encoding.Unicode.GetBytes(pedido.ToString())))
                {
                    DataContractJsonSerializer js = new DataContractJsonSerializer(typeof(Domain.PedidoOms.RootOmsMultiplosFulfillments));
                    Domain.PedidoOms.RootOmsMultiplosFulfillments fulfillments = (Domain.PedidoOms.RootOmsMultiplosFulfillments)js.ReadObject(ms);
                    string consultaJson = "";
                    // verificaJsonConteudo returns a message when the typed model fails its
                    // content checks. Any non-empty message aborts the request as a BadRequest
                    // with that text.
                    string retorno = dbt.verificaJsonConteudo(fulfillments);
                    if (!string.IsNullOrEmpty(retorno))
                        throw new Exception(retorno);

                    // The payload is parsed again as a JObject so tags can be reached by name.
                    // consultaJson is its re-serialized form and is used only for the log entry
                    // below.
                    JObject jsonPack = JObject.Parse(pedido.ToString());
                    consultaJson = JsonConvert.SerializeObject(jsonPack);

                    // 'fulfillments' is read as an object keyed per fulfillment. Enumerating it
                    // yields properties, so each .First below steps from a property to its value
                    // object. A missing or empty tag stops the request before any database access.
                    JToken fulfillment = jsonPack["fulfillments"];
                    JToken payments = jsonPack["payments"];
                    // Valida se existe ao menos um fulfillment
                    if (fulfillment == null || !fulfillment.Any())
                        throw new Exception("Fulfillment inválido ou vazio!");                    
                    /// O fulfillments espera um report object essa parte do codigo serve apenas para criar esse objeto a fim de ser feita toda a logica pre-existente de fulfillments.
                    fulfillments.fulfillments = new Domain.PedidoOms.Fulfillments();
                    /// Esse trecho busca localizar uma loja específica para validar se a mesma existe antes de dar seguimento ao pedido.
                    string locationId = (fulfillment.First.First["locationId"]).ToString();

                    // fulfillment.First.First is the first fulfillment's value object. Only its
                    // locationId picks the header store, and that store's ID_BANDEIRA_REDE is
                    // later passed to customer and address registration.
                    LJV_LOJA loja = bm.LJV_LOJA.Where(f => f.COD_LOJA == locationId).FirstOrDefault();
                    if (loja.IsNullOrEmpty())
                        throw new Exception("Não foi possível encontrar a loja " + locationId);
                                                            
                    // Taken from the first fulfillment so the log entry has an order id. The loop
                    // later overwrites it with each fulfillment's orderId.
                    cod_pedido_externo = (fulfillment.First.First["orderId"]).ToString() ?? "";
                    // The log write has its own try with an empty catch, so a logging failure
                    // never blocks order creation. 0 goes in the id position because no order key
                    // has been generated at this point.
                    try
                    {
                        // realiza o log no banco para extração dos dados de forma mais fácil
                        PedidoOmsInsert.GravaLogPedidosOMS(bm, 0, cod_pedido_externo, DateTime.Now, consultaJson, "CriaPedidoOmsNoUX", "JSON do pedido", "Criação do pedido no UX");
                    }
                    catch (Exception)
                    {
                    
                    }

                    // customerOMS comes from the typed model and is reused for document lookup,
                    // customer registration and the shipping-zip comparison.
                    Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.Customer customerOMS = fulfillments.customer;
                    PedidoOmsInsert pedidoOmsInsert2 = new PedidoOmsInsert();

                    // The CPF is preferred. When getDocument finds no 'cpf' entry, the 'cnpj'
                    // entry is used instead, and whichever is found is stored as the order's
                    // CPF_CNPJ.
                    string cpf = pedidoOmsInsert2.getDocument(customerOMS.documents, "cpf");
                    if (string.IsNullOrEmpty(cpf))
                        cpf = pedidoOmsInsert2.getDocument(customerOMS.documents, "cnpj");


                    /*aqui cadastra os dados do cliente e endereço de acordo com as entregas do JSON*/
                    CRM_PFJ pfj = pedidoOmsInsert.createCustomer(customerOMS, bm, loja.ID_BANDEIRA_REDE);
                    // pagt starts as a new payment object. The payment loop replaces it only when
                    // the typed payments list passes its check, and it is the value added to
                    // lstPagto on each accepted pass.
                    LJV_PEDIDO_PGTO pagt = new LJV_PEDIDO_PGTO();

                    List<LJV_PEDIDO_PGTO> lstPagto = new List<LJV_PEDIDO_PGTO>();
                    // createCustomer is keyed to the header store's chain. A null result stops the
                    // order here, before any intermediary or order rows are added.
                    if (pfj == null)
                    {
                        throw new Exception("Não foi possível cadastrar o cliente");
                    }
                    string cnpjIntermediador = "";
                    byte tipoPedido = 0;
                    // A null 'source' in the typed model marks the order as OMS origin, and any
                    // value marks it SmartSales. This choice later decides the initial order
                    // status.
                    tipoPedido = fulfillments.source == null ? Convert.ToByte(LX_PEDIDO_ORIGEM.OMS.Value) : Convert.ToByte(LX_PEDIDO_ORIGEM.SMARTSALES.Value);
                    // tipoEntrega na criação do pedido Order para salvar na tabela LJV_PEDIDO
                    //Identifica se o tipo da entrega (order) é PICKUP ou SHIPMENT e informa no enum LX_TIPO_ENTREGA
                    string descTipoEntrega = "";
                    int tipoEntregaOrder = 0; //Esse campo será preenchido na tabela LJV_PEDIDO no campo LX_TIPO_ENTREGA. É ele que define se o pedido é shipment ou pickup.

                    // These accumulators are shared by all fulfillment passes: gift packaging,
                    // built item lines, the F1 mirrors used for the delivery-option JSON, one gift
                    // amount per built line, and the header discount base valor_desconto.
                    decimal? valor_gift_total = 0;
                    List<LJV_PEDIDO_ITEM> listItens = new List<LJV_PEDIDO_ITEM>();
                    List<Domain.PedidoOms.F1> listFulfillments = new List<Domain.PedidoOms.F1>();
                    List<decimal> listBrindes = new List<decimal>();
                    decimal vlr_desconto_itens = 0;
                    decimal valor_desconto = 0;
                    string codSku = string.Empty;
                    string channelFF = string.Empty;
                    // Each pass handles one fulfillment: item is a property and item.First is its
                    // object. Validation failures throw immediately, so one bad fulfillment
                    // rejects the whole order.
                    foreach (var item in fulfillment)
                    {
                        // channelId is mandatory for every fulfillment. The value from the last
                        // pass becomes the order's CHANNEL_ID and also steers the payment and
                        // discount rules.
                        channelFF = !item.First["channelId"].IsNullOrEmpty() ? ((object)item.First["channelId"]).ToString() : string.Empty;
                        if (channelFF.IsNullOrEmpty())
                            throw new Exception("Erro ao buscar o valor da tag channelId no JSON");

                        // valor_desconto collects what each fulfillment charges. For the two named
                        // clients, compared case-insensitively, totals.totalAmount is added.
                        // Otherwise, when totalsRounded has entries, a value is assigned rather
                        // than added: rounded priceDiscounted; if that is 0, rounded totalAmount;
                        // if that is also 0, totals.priceDiscounted. Example: rounded
                        // priceDiscounted 0 and rounded totalAmount 55 give 55, replacing earlier
                        // passes. Without totalsRounded, totals.totalAmount is added, so 60 then
                        // 40 gives 100.
                        if (((object)item.First["clientId"]).ToString().ToUpper() == "ZALVIREL" || ((object)item.First["clientId"]).ToString().ToUpper() == "RALRENO")
                            valor_desconto += (Convert.ToDecimal(item.First["totals"]?["totalAmount"]));

                        else if (!item.First["totalsRounded"].IsNullOrEmpty())
                        {
                            if (!(item.First["totalsRounded"].Count() < 1))
                            {
                                if (Convert.ToDecimal(item.First["totalsRounded"]["priceDiscounted"]) == 0)
                                {
                                    if (Convert.ToDecimal(item.First["totalsRounded"]["totalAmount"]) == decimal.Zero)
                                        valor_desconto = Convert.ToDecimal(item.First["totals"]["priceDiscounted"]);
                                    else
                                        valor_desconto = Convert.ToDecimal(item.First["totalsRounded"]["totalAmount"]);
                                }
                                else
                                    valor_desconto = Convert.ToDecimal(item.First["totalsRounded"]["priceDiscounted"]);

                                // If every rounded and discounted field came out as zero, the
                                // fulfillment's plain totals.totalAmount is used instead.
                                valor_desconto = valor_desconto == 0 ? (Convert.ToDecimal(item.First["totals"]?["totalAmount"])) : valor_desconto;
                            }                              
                            else
                                valor_desconto += Convert.ToDecimal(item.First["totals"]?["totalAmount"]);
                        }
                        else
                            valor_desconto += Convert.ToDecimal(item.First["totals"]?["totalAmount"]);

                        descTipoEntrega = (item.First["type"])?.ToString();

                        // Only PICKUP or SHIPMENT, in any letter case, is accepted. Any other
                        // value, or a missing type, rejects the order.
                        if (descTipoEntrega.IsNullOrEmpty() || (descTipoEntrega.ToUpper() != "PICKUP" && descTipoEntrega.ToUpper() != "SHIPMENT"))
                            throw new Exception("ATENÇÃO: \nO campo 'tipo de entrega' deve ser informado com PICKUP ou SHIPMENT!");

                        // The header delivery type is the LX_TIPO_ENTREGA key whose value matches
                        // the type text, ignoring case. LJV_PEDIDO.LX_TIPO_ENTREGA receives the
                        // match from the last pass.
                        tipoEntregaOrder = Convert.ToByte(LX_TIPO_ENTREGA.GetValues().FirstOrDefault(f => f.Value.ToUpper() == (descTipoEntrega ?? "").ToUpper()).Key);
                        // clientID is overwritten on each pass. Later checks compare it in two
                        // ways: some test for exactly lowercase 'zalvirel'/'ralreno', others
                        // upper-case it first. A differently cased value therefore reaches only
                        // the upper-cased checks.
                        clientID = ((object)item.First["clientId"]).ToString();

                        // F1 mirrors the fulfillment for the delivery-option JSON and the address
                        // and store lookups. Absent freight fields default to zero and absent text
                        // fields to an empty string. 'freightCosts' itself must be present,
                        // because each freight lookup indexes into it directly.
                        Domain.PedidoOms.F1 F1 = new Domain.PedidoOms.F1
                        {
                            channelId = ((object)item.First["channelId"]).ToString(),
                            clientId = ((object)item.First["clientId"]).ToString(),
                            freightCosts = new Domain.PedidoOms.Freightcosts
                            {
                                handlingPrice = (item.First["freightCosts"]["handlingPrice"] != null)
                                                ? Convert.ToDecimal(((object)item.First["freightCosts"]["handlingPrice"]).ToString())
                                                : (decimal?)decimal.Zero,

                                handlingTime = (item.First["freightCosts"]["handlingTime"] != null)
                                                ? float.Parse(((object)item.First["freightCosts"]["handlingTime"]).ToString())
                                                : 0,

                                stockArrivalTime = (item.First["freightCosts"]["stockArrivalTime"] != null)
                                                ? float.Parse(((object)item.First["freightCosts"]["stockArrivalTime"]).ToString())
                                                : 0,

                                totalPrice = (item.First["freightCosts"]["totalPrice"] != null)
                                                ? Convert.ToDecimal(((object)item.First["freightCosts"]["totalPrice"]).ToString())
                                                : (decimal?)decimal.Zero,

                                totalTime = (item.First["freightCosts"]["totalTime"] != null)
                                                ? float.Parse(((object)item.First["freightCosts"]["totalTime"]).ToString())
                                                : 0,

                                transferPrice = (item.First["freightCosts"]["transferPrice"] != null)
                                                ? Convert.ToDecimal(((object)item.First["freightCosts"]["transferPrice"]).ToString())
                                                : (decimal?)decimal.Zero,

                                transferTime = (item.First["freightCosts"]["transferTime"] != null)
                                                ? float.Parse(((object)item.First["freightCosts"]["transferTime"]).ToString())
                                                : 0,

                                waitingTransferTime = (item.First["freightCosts"]["waitingTransferTime"] != null)
                                                ? float.Parse(((object)item.First["freightCosts"]["waitingTransferTime"]).ToString())
                                                : 0
                            },
                            id = (item.First["id"] != null) ? ((object)item.First["id"]).ToString() : "",
                            locationId = (item.First["locationId"] != null) ? ((object)item.First["locationId"]).ToString() : "",
                            orderId = (item.First["orderId"] != null) ? ((object)item.First["orderId"]).ToString() : "",
                            ownership = (item.First["ownership"] != null) ? ((object)item.First["ownership"]).ToString() : "",
                            price = (item.First["price"] != null) ? ((object)item.First["price"]).ToString() : "",
                            reservationId = (item.First["reservationId"] != null) ? ((object)item.First["reservationId"]).ToString() : "",
                            status = (item.First["status"] != null) ? ((object)item.First["status"]).ToString() : "",
                            time = (item.First["time"] != null) ? ((object)item.First["time"]).ToString() : "",
                            type = (item.First["type"] != null) ? ((object)item.First["type"]).ToString() : ""

                        };

                        // cnpjIntermediador is reassigned on each pass. The header keeps the last
                        // fulfillment's intermediary CNPJ, or null when that fulfillment has no
                        // transactionIntermediary.
                        string cnpjJsonInter = !item.First["transactionIntermediary"].IsNullOrEmpty() ? item.First["transactionIntermediary"]?["cnpj"].ToString() : null;
                        cnpjIntermediador = cnpjJsonInter;
                        string cnpjInt = "";
                        string tipoPedidoJson = "";
                        string id_vendedor_interm = "";

                        // salesPersonId is read along with the CNPJ. It becomes both the
                        // registration id and the name of a newly created intermediary.
                        if (!item.First["transactionIntermediary"].IsNullOrEmpty())
                        {
                            cnpjInt = item.First["transactionIntermediary"]?["cnpj"]?.ToString();
                            tipoPedidoJson = item.First["transactionIntermediary"]?["id"]?.ToString();
                            id_vendedor_interm = item.First["transactionIntermediary"]?["salesPersonId"]?.ToString();
                        }

                        // These user-context values matter only when a new intermediary and its
                        // branch link are created below.
                        int? IdBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
                        int? gpeconIDIntermed = UserServiceHelper.GetCurrentIdGpecon();

                        // There are three outcomes. No CNPJ leaves IdIntermediador null. A CNPJ
                        // with no matching row creates the intermediary and possibly a branch
                        // link. A matching row supplies its key directly.
                        TBC_INTERMEDIADOR_TRANSACAO intermediador = bm.TBC_INTERMEDIADOR_TRANSACAO.Where(x => x.CNPJ_INTERMEDIADOR == cnpjInt).FirstOrDefault();
                        if (cnpjInt.IsNullOrEmpty())
                            IdIntermediador = null;
                        else if (intermediador.IsNullOrEmpty())
                        {
                            // SaveChanges runs right after the insert so the new row exists for
                            // the branch-link lookup. This write is committed on its own, before
                            // the order is saved at the end.
                            intermTransCad = new TBC_INTERMEDIADOR_TRANSACAO
                            {
                                ID_BELTARO = IdBeltaro.Value,
                                ID_CAD_INTERMEDIADOR = id_vendedor_interm,
                                CNPJ_INTERMEDIADOR = cnpjInt,
                                NOME_INTERMEDIADOR = id_vendedor_interm,
                                INATIVO = false
                            };
                            bm.TBC_INTERMEDIADOR_TRANSACAO.Add(intermTransCad);
                            intermediador = intermTransCad;
                            bm.SaveChanges();

                            // A branch link is added only if none exists for this intermediary. It
                            // stays pending in the context and is saved together with the order.
                            TBC_INTERMEDIADOR_TRANSACAO_FILIAL intermTransFilCad = bm.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Where(x => x.ID_INTERMEDIADOR_TRANSACAO == intermediador.ID_INTERMEDIADOR_TRANSACAO).FirstOrDefault();
                            if (intermTransFilCad.IsNullOrEmpty())
                            {
                                // Re-reads the intermediary by CNPJ, which now finds the row saved
                                // just above. Its key ties the new branch link to it.
                                TBC_INTERMEDIADOR_TRANSACAO intermediadorCadastrado = bm.TBC_INTERMEDIADOR_TRANSACAO.Where(x => x.CNPJ_INTERMEDIADOR == cnpjInt).FirstOrDefault();
                                if (clientID == "zalvirel" || clientID == "ralreno")
                                {
                                    // Marketplace clients take the branch's ID_BELTARO from the
                                    // context, and other clients take it from the current user.
                                    intermTransCadFil = new TBC_INTERMEDIADOR_TRANSACAO_FILIAL
                                    {
                                        ID_INTERMEDIADOR_TRANSACAO = intermediadorCadastrado.ID_INTERMEDIADOR_TRANSACAO,
                                        ID_GPECON_FILTRO = gpeconIDIntermed,
                                        INATIVO = false,
                                        ID_FILIAL_PFJ = null,
                                        ID_LOJA = null,
                                        ID_BELTARO = bm.IdBeltaro
                                    };
                                }
                                else //opção de default
                                {
                                    intermTransCadFil = new TBC_INTERMEDIADOR_TRANSACAO_FILIAL
                                    {
                                        ID_INTERMEDIADOR_TRANSACAO = intermediadorCadastrado.ID_INTERMEDIADOR_TRANSACAO,
                                        ID_GPECON_FILTRO = gpeconIDIntermed,
                                        INATIVO = false,
                                        ID_FILIAL_PFJ = null,
                                        ID_LOJA = null,
                                        ID_BELTARO = IdBeltaro.Value
                                    };
                                }
                                bm.TBC_INTERMEDIADOR_TRANSACAO_FILIAL.Add(intermTransCadFil);
                            }

                            TBC_INTERMEDIADOR_TRANSACAO intermediadorAtual = bm.TBC_INTERMEDIADOR_TRANSACAO.Where(x => x.CNPJ_INTERMEDIADOR == cnpjInt).FirstOrDefault();
                            // The key is read from the entity inserted above, not from a fresh
                            // query.
                            IdIntermediador = intermTransCad.ID_INTERMEDIADOR_TRANSACAO;
                        }
                        else
                            IdIntermediador = intermediador?.ID_INTERMEDIADOR_TRANSACAO;

                        string descricaoTipoEntregaF = (item.First["type"])?.ToString();

                        if (item.First["type"].IsNullOrEmpty())
                            descricaoTipoEntregaF = "";

                        // tipoEntrega is reset on each pass and resolved from the type text
                        // through LX_TIPO_ENTREGA. For the two named clients with no type text it
                        // is resolved from 'PICKUP', and any result other than 1 or 2 is forced to
                        // 1.
                        tipoEntrega = 0;
                        if ((clientID == "zalvirel" || clientID == "ralreno") && descricaoTipoEntregaF.IsNullOrEmpty())
                        {
                            tipoEntrega = Convert.ToByte(LX_TIPO_ENTREGA.GetValues().FirstOrDefault(f => f.Value.ToUpper() == "PICKUP".ToUpper()).Key);
                            if (tipoEntrega.IsNullOrEmpty() || tipoEntrega == 0 || (tipoEntrega != 2 && tipoEntrega != 1))
                                tipoEntrega = 1;
                        }
                        else
                            tipoEntrega = Convert.ToByte(LX_TIPO_ENTREGA.GetValues().FirstOrDefault(f => f.Value.ToUpper() == (!descricaoTipoEntregaF.IsNullOrEmpty() ? descricaoTipoEntregaF : "").ToUpper()).Key);

                        // Within a pass, flgPickup skips the shipment address, the totals copy and
                        // shipping accumulation. The last pass's value decides which address the
                        // delivery row uses after the loop.
                        flgPickup = tipoEntrega == Convert.ToByte(LX_TIPO_ENTREGA.Pickup.Value);

                        // A zero key means the type text matched no LX_TIPO_ENTREGA value. When
                        // there was text, the message names it.
                        if (tipoEntrega.IsNullOrEmpty() || tipoEntrega == 0)
                        {
                            if (!descricaoTipoEntregaF.IsNullOrEmpty())
                                throw new Exception(string.Format("Tipo de entrega \"{0}\" inválido! Verifique o campo 'type'!", descricaoTipoEntregaF));
                            else
                                throw new Exception("Tipo de entrega não informado! Verifique o campo 'type'!");
                        }
                        if (!flgPickup)
                        {
                            // A shipment fulfillment without a 'shipment' tag gets no address
                            // here. idEnderecoShip then keeps its earlier value, which is 0 if no
                            // previous pass set it.
                            if (item.First["shipment"] != null)
                            {
                                F1.shipment = new Domain.PedidoOms.Shipment
                                {
                                    address = new Domain.PedidoOms.Address
                                    {
                                        address1 = item.First["shipment"]["address"]?["address1"]?.ToString(),
                                        address2 = item.First["shipment"]["address"]?["address2"]?.ToString(),
                                        city = item.First["shipment"]["address"]?["city"]?.ToString(),
                                        country = item.First["shipment"]["address"]?["country"]?.ToString(),
                                        description = item.First["shipment"]["address"]?["description"]?.ToString(),
                                        firstName = item.First["shipment"]["address"]?["firstName"]?.ToString(),
                                        lastName = item.First["shipment"]["address"]?["lastName"]?.ToString(),
                                        number = item.First["shipment"]["address"]?["number"]?.ToString(),
                                        state = item.First["shipment"]["address"]?["state"]?.ToString(),
                                        zip = item.First["shipment"]["address"]?["zip"]?.ToString(),
                                        neighbourhood = item.First["shipment"]["address"]?["neighbourhood"]?.ToString(),
                                        telephone = new Domain.PedidoOms.Telephone3
                                        {
                                            number = item.First["shipment"]["address"]?["telephone"]?["number"]?.ToString(),
                                            type = item.First["shipment"]["address"]?["telephone"]?["type"]?.ToString()
                                        }
                                    },
                                    shippingPrice = Convert.ToDecimal(((item.First["shipment"]["shippingPrice"]))?.ToString()),
                                    shippingTime = int.TryParse((item.First["shipment"]["shippingTime"])?.ToString(), out int res) ? res : 0,
                                    carrierId = (item.First["shipment"]["carrierId"])?.ToString(),
                                    carrierName = (item.First["shipment"]["carrierName"])?.ToString(),
                                    contractId = (item.First["shipment"]["contractId"])?.ToString(),
                                    methodId = (item.First["shipment"]["methodId"])?.ToString(),
                                    method = (item.First["shipment"]["method"])?.ToString()
                                };

                                // carrierId is overwritten by each shipment fulfillment, and the
                                // last one becomes the delivery row's ID_TRANSPORTADORA_EXTERNO.
                                carrierId = ((item.First["shipment"]["carrierId"])?.ToString());
                                // Zips are compared with hyphens removed, so 12345-000 and
                                // 12345000 count as equal. When both are filled and differ, a new
                                // CRM address is registered for the shipment. When they match, or
                                // either is empty, a customer address whose CEP equals the
                                // shipment zip is reused, if there is one.
                                if (!string.IsNullOrEmpty(customerOMS?.addresses?.billing?.zip.Replace("-", "")) && !string.IsNullOrEmpty(F1.shipment.address.zip.Replace("-", ""))
                                    && customerOMS?.addresses?.billing?.zip.Replace("-", "") != F1.shipment.address.zip.Replace("-", ""))
                                {
                                    /// Cadastrar o Endereço de entrega do CRM
                                    PedidoOmsInsert pedidoOmsInsert3 = new PedidoOmsInsert();
                                    // A null result aborts the order. Otherwise its ID_ENDERECO is
                                    // what the shipment delivery row will point to.
                                    CRM_PFJ_ENDERECO end = pedidoOmsInsert3.CadastraEnderecoCRM(customerOMS, pfj, customerOMS.addresses, F1.shipment, loja.ID_BANDEIRA_REDE, flgPickup);

                                    if (end == null)
                                    {
                                        throw new Exception("Houve um erro ao cadastrar o endereço de entrega shipment");
                                    }
                                    idEnderecoShip = end.ID_ENDERECO;
                                }
                                else
                                {
                                    // The match is on CEP against the hyphen-stripped shipment
                                    // zip. With no match, idEnderecoShip keeps its previous value.
                                    List<CRM_PFJ_ENDERECO> cEntrega = pfj.CRM_PFJ_ENDERECO_LISTA.Where(x => x.CEP == F1?.shipment?.address?.zip.Replace("-", "")).ToList();
                                    if (!cEntrega.IsNullOrEmpty())
                                        idEnderecoShip = cEntrega.FirstOrDefault().ID_ENDERECO;
                                }
                            }
                        }
                        if (!flgPickup)
                        {
                            // Totals are copied only for shipment fulfillments that carry
                            // 'totals'. Pickup mirrors leave F1.totals unset.
                            if (item.First["totals"] != null)
                            {
                                F1.totals = new Domain.PedidoOms.Totals
                                {
                                    priceShippingAmount = Convert.ToDecimal(((item.First["totals"]["priceShippingAmount"]))?.ToString()),
                                    totalFreightRefunds = Convert.ToDecimal(((item.First["totals"]["totalFreightRefunds"]))?.ToString()),
                                    totalAmount = Convert.ToDecimal(((item.First["totals"]["totalAmount"]))?.ToString()),
                                    totalItemsRefunds = Convert.ToDecimal(((item.First["totals"]["totalItemsRefunds"]))?.ToString()),
                                    originalAmount = Convert.ToDecimal(((item.First["totals"]["originalAmount"]))?.ToString()),
                                    giftPackageAmount = Convert.ToDecimal(((item.First["totals"]["giftPackageAmount"]))?.ToString()),
                                    totalgiftPackageRefunds = Convert.ToDecimal(((item.First["totals"]["totalgiftPackageRefunds"]))?.ToString()),
                                    itemsAmount = Convert.ToDecimal(((item.First["totals"]["itemsAmount"]))?.ToString()),
                                    shippingAmount = Convert.ToDecimal(((item.First["totals"]["shippingAmount"]))?.ToString()),
                                    totalRefunds = Convert.ToDecimal(((item.First["totals"]["totalRefunds"]))?.ToString())
                                };
                            }
                        }
                        // Each fulfillment's own location must be a registered store. It may
                        // differ from the header store chosen from the first fulfillment.
                        LJV_LOJA ljv_loja = bm.LJV_LOJA.Where(f => f.COD_LOJA == F1.locationId).ToList().FirstOrDefault();
                        if (ljv_loja == null)
                        {
                            throw new Exception(string.Format("Loja {0} não cadastrada!", F1.locationId));
                        }
                        // Rejects a repeat of the same external order id and fulfillment id at the
                        // same store. Resubmitting a fulfillment that is already stored fails
                        // instead of duplicating it.
                        LJV_PEDIDO_ENTREGA ljv_pedido_entrega_exist = bm.LJV_PEDIDO_ENTREGA.Where(
                                    f => f.COD_PEDIDO_EXTERNO == F1.orderId &&
                                    f.ID_FULFILLMENT == F1.id &&
                                    f.LJV_PEDIDO.ID_LOJA == ljv_loja.ID_LOJA).ToList().FirstOrDefault();
                        if (ljv_pedido_entrega_exist != null)
                        {
                            throw new Exception(string.Format("pedido {0} já cadastrado! Verifique os campos 'id' e, em Fulfillments, 'orderId'!", F1.orderId));
                        }
                        // Items come from the typed model's order-level list, and each fulfillment
                        // line below must match one of them.
                        if (fulfillments.items == null)
                            throw new Exception(string.Format("Não existe itens para o pedido!", fulfillments.id));

                        var itensFF = fulfillments.items;


                        // A fresh key is generated on every pass. Each fulfillment's item lines
                        // get that pass's key, while the order header and its payments use the key
                        // from the last pass.
                        id_pedido = Beltaro.Operacional.BM.Rules.KeyBigInt.GetBigIntFromGuid("LX_LJV.LJV_PEDIDO", "ID_PEDIDO", Guid.NewGuid());
                        cod_pedido_externo = F1.orderId;
                        // These identifiers also end up holding the last pass's values, which the
                        // delivery row stores.
                        cod_fulfillment = (item.First["id"]) != null ? ((object)item.First["id"]).ToString() : "";
                        cod_location_id = (item.First["locationId"]) != null ? ((object)item.First["locationId"]).ToString() : "";

                        listFulfillments.Add(F1);

                        // shippingAmount follows the same pattern as valor_desconto. The two named
                        // clients add the fulfillment's top-level shippingAmount. With non-empty
                        // totalsRounded, the rounded shippingAmount is assigned, or
                        // totals.shippingAmount when the rounded value is 0. Otherwise
                        // totals.shippingAmount is added, so shipping 8 then 12 gives 20. Pickup
                        // passes contribute nothing.
                        if (!flgPickup)
                        {
                            if (((object)item.First["clientId"]).ToString().ToUpper() == "ZALVIREL" || ((object)item.First["clientId"]).ToString().ToUpper() == "RALRENO")
                                shippingAmount += (Convert.ToDecimal(item.First["shippingAmount"]));

                            else if (!(item.First["totalsRounded"].IsNullOrEmpty()))
                            {
                                if (!(item.First["totalsRounded"].Count() < 1))
                                    shippingAmount = (Convert.ToDecimal(item.First["totalsRounded"]?["shippingAmount"])) == 0 ? Convert.ToDecimal(item.First["totals"]?["shippingAmount"]) : Convert.ToDecimal(item.First["totalsRounded"]?["shippingAmount"]);
                                else
                                    shippingAmount += Convert.ToDecimal(item.First["totals"]?["shippingAmount"]);
                            }
                            else
                                shippingAmount += Convert.ToDecimal(item.First["totals"]?["shippingAmount"]);
                        }

                        // seq numbers only the lines that are built, and it restarts at 0 for each
                        // fulfillment.
                        short seq = 0;
                        decimal? valor_gift_package = 0;
                        decimal valor_desconto_pedido = jsonPack["discount"] != null ? Convert.ToDecimal(jsonPack["discount"]) : decimal.Zero;
                        var itemListFulfillment = jsonPack["items"].ToList();
                        // itemListResume is this fulfillment's own item list. Each entry is a
                        // property whose first child is the item object.
                        var itemListResume = item.First["items"].ToList();
                        var itemListException = null as List<JToken>;
                        bool isCancelation = false;
                        // Collects the items listed under CANCELATION exceptions. This list and
                        // isCancelation are passed to MontaItemOMS for every line of this
                        // fulfillment.
                        List<PedidoOmsInsert.ItensException> itensExceptions = new List<PedidoOmsInsert.ItensException>();

                        // The exception type is read from each entry in the list. Only
                        // CANCELATION entries set isCancelation and have their items collected.
                        if (item.First["exceptions"].Count() > 0)
                        {
                            itemListException = item.First["exceptions"].ToList();
                            foreach (var i in itemListException)
                            {
                                if (((object)i["type"])?.ToString() == "CANCELATION")
                                {
                                    isCancelation = true;
                                    var itemListFulfillException = i["items"].ToList();
                                    foreach (var i2 in itemListFulfillException)
                                    {
                                        var itemListException_First = i2.First;
                                        // Each exception item is a property whose value holds sku,
                                        // quantity and reason. A missing quantity counts as 0, and
                                        // Convert.ToUInt16 throws on a negative or oversized
                                        // quantity text.
                                        PedidoOmsInsert.ItensException itemException = new PedidoOmsInsert.ItensException
                                        {
                                            Sku = !itemListException_First["sku"].IsNullOrEmpty() ? ((object)itemListException_First["sku"]).ToString() : null,
                                            Qtde = itemListException_First["quantity"].IsNullOrEmpty() ? 0 : Convert.ToUInt16(((object)itemListException_First["quantity"]).ToString()),
                                            Reason = !itemListException_First["reason"].IsNullOrEmpty() ? ((object)itemListException_First["reason"]).ToString() : null
                                        };
                                        itensExceptions.Add(itemException);
                                    }
                                }
                            }
                        }
                        // Running totals of discount, value and gross price for the lines already
                        // built in this fulfillment. Each total is passed to MontaItemOMS before
                        // the current line's amounts are added.
                        int seqTitem = 0;
                        decimal? vlr_desconto_bruto = 0;
                        decimal? vlr_item_total = 0;
                        decimal? vlr_preco_bruto_total = 0;

                        if (item.First["exceptions"].Count() > 0)
                            if (((object)item.First["exceptions"].First["type"])?.ToString() == "CANCELATION")                    
                                isCancelation = true;

                        foreach (var item2 in itemListResume)
                        {
                            // seqTitem counts every entry, including zero-quantity ones, while seq
                            // counts only built lines. With quantities 1, 0 and 2, seqTitem runs
                            // 1, 2, 3 and seq ends at 2.
                            seqTitem++;
                            // The entry's first child is the item object, and the positional [0]
                            // depends on that layout.
                            var resume = item2.ToList()[0];

                            /* Valida o Código do Sku em Payload*/
                            codSku = !resume["sku"].IsNullOrEmpty() ? ((object)resume["sku"]).ToString() : null;
                            // idSkuOMS is the OMS item id. It picks between order items that share
                            // a SKU and is passed on to MontaItemOMS.
                            string idSkuOMS = ((object)resume["id"])?.ToString();

                            // The order item is first matched by SKU. If that match carries an
                            // extensionAttributes id, the order item whose extensionAttributes id
                            // equals idSkuOMS is preferred, falling back to the SKU match when
                            // none equals it. No SKU, or no SKU match, rejects the order.
                            Domain.PedidoOms.Item itemFullfilments = !codSku.IsNullOrEmpty() ? fulfillments.items.Where(f => f.sku == codSku).FirstOrDefault() : null;
                            if (itemFullfilments != null)
                            {
                                if (!itemFullfilments.extensionAttributes.IsNullOrEmpty())
                                {
                                    if (!itemFullfilments.extensionAttributes.id.IsNullOrEmpty())
                                    {                                   
                                        itemFullfilments = fulfillments.items.Where(f => f.extensionAttributes?.id?.ToString() == idSkuOMS).FirstOrDefault().IsNullOrEmpty() ? itemFullfilments : fulfillments.items.Where(f => f.extensionAttributes?.id?.ToString() == idSkuOMS).FirstOrDefault();
                                    }
                                }
                            }
                            else
                                throw new Exception("Problema ao validar o Order.Item com o Fulfillment.Item, sku: " + codSku);

                            /* Valida quantidade em Resume */
                            decimal quantity = 0;
                            // For the two named clients the quantity comes from the matched order
                            // item. For other clients it comes from the fulfillment's own item
                            // entry.
                            if (clientID.ToUpper() == "ZALVIREL" || clientID.ToUpper() == "RALRENO")
                                quantity = Convert.ToDecimal(itemFullfilments.quantity);
                            else
                                quantity = Convert.ToDecimal(((object)resume["quantity"]).ToString());

                            // Pickup lines set valor_gift_package to null, so no gift packaging is
                            // added for them. Otherwise, quantity 2 with giftPackagePrice 5 adds
                            // 10, and the running sum becomes the delivery row's TAXA_MANUSEIO.
                            if (flgPickup)
                                valor_gift_package = null;
                            else
                                valor_gift_package = quantity * Convert.ToDecimal(resume["totals"]?["giftPackagePrice"]);

                            decimal valorBaseItem = 0;

                            // vlr_desconto_itens changes only when the order carries a discount.
                            // With item totals and more than one fulfillment, each line adds
                            // totalDiscount times quantity. It uses totalsRounded when both
                            // totalsRounded and totalsRoundedDiff have entries, and totals
                            // otherwise. Example: totalDiscount 3 and quantity 4 add 12. In any
                            // other case it is set to the whole order discount.
                            if (!fulfillments.discount.IsNullOrEmpty())
                            {
                                if (!(resume["totals"].IsNullOrEmpty()) && (fulfillment.Count() != 1 ))
                                {
                                    if (!resume["totalsRounded"].IsNullOrEmpty() && !resume["totalsRoundedDiff"].IsNullOrEmpty())
                                    {
                                        if (resume["totalsRounded"].Count() > 0 && resume["totalsRoundedDiff"].Count() > 0)
                                        {
                                            valorBaseItem = !Convert.ToDecimal(resume["totalsRounded"]["totalDiscount"]).IsNullOrEmpty() ? Convert.ToDecimal(resume["totalsRounded"]["totalDiscount"]) : decimal.Zero;
                                            vlr_desconto_itens += Convert.ToDecimal((valorBaseItem) * (quantity));
                                        }
                                        else
                                        {
                                            valorBaseItem = !Convert.ToDecimal(resume["totals"]["totalDiscount"]).IsNullOrEmpty() ? Convert.ToDecimal(resume["totals"]["totalDiscount"]) : decimal.Zero;
                                            vlr_desconto_itens += Convert.ToDecimal((valorBaseItem) * (quantity));
                                        }
                                    }
                                    else
                                    {
                                        valorBaseItem = !Convert.ToDecimal(resume["totals"]["totalDiscount"]).IsNullOrEmpty() ? Convert.ToDecimal(resume["totals"]["totalDiscount"]) : decimal.Zero;
                                        vlr_desconto_itens += Convert.ToDecimal((valorBaseItem) * (quantity));
                                    }
                                }
                                else
                                {
                                    vlr_desconto_itens = fulfillments.discount.Value;
                                }
                            }

                            // Entries with zero or negative quantity produce no item line, SKU
                            // check or gift entry.
                            if (quantity > 0)
                            {
                                seq++;
                                // acquisitionType must be present on every line built here, since
                                // ToString is called on it directly.
                                string resumeAcqType = ((object)resume["acquisitionType"]).ToString();
                                bool isFreeGift = false;

                                // isFreeGift is set only when extensionAttributes.isFreeGift is a
                                // token with child values. A plain JSON true or false has no
                                // children, so it leaves the flag false.
                                if (((object)resume["extensionAttributes"]) != null)
                                {
                                    if(((object)resume["extensionAttributes"]["isFreeGift"]) != null)
                                    {
                                        bool hasValues = resume["extensionAttributes"]["isFreeGift"].HasValues;
                                        if (hasValues == true)
                                            isFreeGift = true;
                                    }
                                }

                                // skuItem is the line's SKU when it equals codSku and empty
                                // otherwise. An empty skuItem routes the gift check below to the
                                // order item.
                                string skuItem = ((object)resume["sku"]).ToString() == codSku ? ((object)resume["sku"]).ToString() : "";
                                // This is the gap between the order item's base price and sale
                                // price: basePrice 50 and price 42 give 8. A null on either side
                                // makes the difference null, and the result becomes 0.
                                decimal vlr_desconto_ItensCancel = Convert.ToDecimal(((itemFullfilments.basePrice) - (itemFullfilments.price))?? decimal.Zero);

                                PRD_SKU_PRODUTO prdProd = new Beltaro.Operacional.BM.PRD_SKU_PRODUTO();
                                // The SKU must exist in the product table, and its ID_SKU keys the
                                // item line.
                                prdProd = bm.PRD_SKU_PRODUTO.Where(f => f.COD_SKU == codSku).FirstOrDefault();

                                if (prdProd.IsNullOrEmpty())
                                    throw new Exception("SKU nao foi encontrado na base do UX");
                                if (prdProd != null)
                                {
                                    string chaveFF = "";
                                    string cod_pedido_externo2 = !item.First["orderId"].IsNullOrEmpty() ? ((object)item.First["orderId"]).ToString() : "";
                                    string cod_fulfillment2 = !item.First["id"].IsNullOrEmpty() ? ((object)item.First["id"]).ToString() : "";
                                    string cod_location_Id2 = !item.First["channelId"].IsNullOrEmpty() ? ((object)item.First["channelId"]).ToString() : "";
                                    // The fulfillment key is built from orderId, the fulfillment
                                    // id and the channelId tag. Missing tags contribute empty
                                    // strings.
                                    chaveFF = Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base.PedidoOmsInsert.ChaveFF(cod_pedido_externo2, cod_fulfillment2, cod_location_Id2);
                                    decimal price = 0.0m;
                                    // The unit price prefers totals.price on the fulfillment item
                                    // and falls back to the item's top-level price.
                                    if (((object)resume["totals"]) != null && ((object)resume["totals"]["price"]) != null)
                                        price = Convert.ToDecimal(((object)resume["totals"]["price"]));
                                    else
                                        price = Convert.ToDecimal(((object)resume["price"]));

                                    // sku is a throwaway item carrying only acquisitionType and
                                    // the free-gift flag. VerificaBrinde receives it to judge the
                                    // fulfillment line.
                                    Domain.PedidoOms.Item sku = new Domain.PedidoOms.Item
                                    {
                                        acquisitionType = resumeAcqType,
                                        extensionAttributes = new Domain.PedidoOms.ExtensionAttributesItem
                                        {
                                           isFreeGift = isFreeGift
                                        }

                                    };

                                    // listBrindes gets one entry per built line, with 0 for
                                    // non-gifts. When acquisitionType and skuItem are set and the
                                    // client is not exactly 'zalvirel', the gift value is price
                                    // times quantity. The order item's price is used when price is
                                    // 0 or less: price 0, order price 12 and quantity 2 give 24.
                                    // Otherwise VerificaBrinde judges the order item, and that
                                    // item's price is used.
                                    if (!resumeAcqType.IsNullOrEmpty() && !skuItem.IsNullOrEmpty() && clientID != "zalvirel")
                                        listBrindes.Add(VerificaBrinde(sku) ? (!(price > 0) ? (itemFullfilments.price ?? decimal.Zero) : price) * quantity : decimal.Zero);
                                    else
                                        listBrindes.Add(VerificaBrinde(itemFullfilments) ? (itemFullfilments.price ?? decimal.Zero) * quantity : decimal.Zero);

                                    // shippingItem is the whole fulfillment's shipping, taken from
                                    // totals.shippingAmount (0 if that field is missing) or,
                                    // without totals, from the top-level shippingAmount. Every
                                    // line of the fulfillment receives the same value.
                                    decimal shippingItem = 0;
                                    if (!item.First["totals"].IsNullOrEmpty())
                                    {
                                        if (!item.First["totals"]["shippingAmount"].IsNullOrEmpty())
                                            shippingItem = Convert.ToDecimal(item.First["totals"]["shippingAmount"]);
                                    }
                                    else
                                        shippingItem = Convert.ToDecimal(item.First["shippingAmount"]);

                                    // MontaItemOMS builds the line from the matched item, prices,
                                    // cancellation data and running totals. It also receives
                                    // listItens, so it sees the lines already built across all
                                    // fulfillments.
                                    LJV_PEDIDO_ITEM ljvPI = PedidoOmsInsert.MontaItemOMS(idSkuOMS, id_pedido, prdProd.ID_SKU, vlr_desconto_ItensCancel, resume, itemFullfilments, seq, flgPickup, chaveFF, clientID, seqTitem, listItens, itemListResume.Count(), shippingItem, isCancelation, itensExceptions, vlr_desconto_bruto, vlr_item_total, vlr_preco_bruto_total, channelFF);

                                    // The running totals are updated only after the call, so each
                                    // call sees the sums of the earlier lines of this fulfillment.
                                    vlr_desconto_bruto = vlr_desconto_bruto + ljvPI.DESCONTO_ITEM;

                                    vlr_item_total = vlr_item_total + ljvPI.VALOR_ITEM;

                                    vlr_preco_bruto_total = vlr_preco_bruto_total + ljvPI.PRECO_BRUTO_ITEM;

                                    listItens.Add(ljvPI);
                                }
                                else
                                {
                                    throw new Exception("Não foi possivel encontrar o produto! " + codSku);
                                }
                            }

                            // Gift packaging from all fulfillments accumulates into
                            // valor_gift_total.
                            if (!valor_gift_package.IsNullOrEmpty())
                                valor_gift_total = valor_gift_total + valor_gift_package;
                        }
                    }
                    // For clients other than the two named ones, hasPayment stops processing after
                    // the first payment that has a type. For the two named clients, every payment
                    // produces a row.
                    bool hasPayment = false;
                    foreach (var pagtoJson in payments)
                    {
                        if (hasPayment == false)
                        {
                            string brand = "";
                            string type = "";
                            // These defaults apply to a payment with no type: payment number 1,
                            // one installment, zero amount, and no brand or NSU.
                            int payNumber = 1;
                            decimal? amount = 0;
                            int installments = 1;
                            string operatorNumber = "";
                            string nsu = "";
                            bool isBrand = false;

                            byte formaPgt = 0;
                            if (!((object)pagtoJson["type"]).ToString().IsNullOrEmpty())
                            {
                                // isBrand marks card payments. Only card payments get a card
                                // brand, NSU_TEF and NUMERO_TITULO on the row.
                                isBrand = (((object)pagtoJson["type"]).ToString() == "CREDIT_CARD" || ((object)pagtoJson["type"]).ToString() == "DEBIT_CARD") ? true : false;

                                // Card payments from the two named clients outside the showrooming
                                // channels read installments from text and the NSU from
                                // extensionAttributes.connectorResponses.nsu. All other card
                                // payments, including those channels, take the NSU from
                                // extensionAttributes.transactionAuthorization. Either value
                                // longer than 35 characters rejects the order.
                                if ((clientID == "zalvirel" || clientID == "ralreno") && (((object)pagtoJson["type"]).ToString() == "CREDIT_CARD" || ((object)pagtoJson["type"]).ToString() == "DEBIT_CARD") && (channelFF != "showrooming" && channelFF != "showroomingboti"))
                                {
                                    brand = !pagtoJson["brand"].IsNullOrEmpty() ? ((object)pagtoJson["brand"]).ToString().ToUpper() : "";

                                    /*contabilizando o número de parcelas para permitir o recebimento correto dos valores*/
                                    installments = pagtoJson["installments"].IsNullOrEmpty() ? 1 : Convert.ToInt16(((object)pagtoJson["installments"]).ToString());

                                    if (!pagtoJson["extensionAttributes"].IsNullOrEmpty())
                                    {
                                        if (!(pagtoJson["extensionAttributes"]["connectorResponses"].IsNullOrEmpty()))
                                            nsu = !pagtoJson["extensionAttributes"].IsNullOrEmpty() ? pagtoJson["extensionAttributes"]?["connectorResponses"]?["nsu"]?.ToString() : null;
                                    }

                                    if (!nsu.IsNullOrEmpty())
                                        if (nsu.Length > 35) throw new Exception("O valor da tag nsu deve conter no máximo 35 caracteres");
                                }
                                else if (((object)pagtoJson["type"]).ToString() == "CREDIT_CARD" || ((object)pagtoJson["type"]).ToString() == "DEBIT_CARD")
                                {
                                    brand = !pagtoJson["brand"].IsNullOrEmpty() ? ((object)pagtoJson["brand"]).ToString().ToUpper() : "";
                                    /*add parcelas para permitir o recebimento correto dos valores*/
                                    installments = pagtoJson["installments"].IsNullOrEmpty() ? 1 : Convert.ToInt16(pagtoJson["installments"]);
                                    nsu = !pagtoJson["extensionAttributes"].IsNullOrEmpty() ? pagtoJson["extensionAttributes"]?["transactionAuthorization"]?.ToString() : null;

                                    if (!nsu.IsNullOrEmpty())
                                        if (nsu.Length > 35) throw new Exception("O valor da tag transactionAuthorization deve conter no máximo 35 caracteres");
                                }

                                type = ((object)pagtoJson["type"]).ToString();
                                // A missing paymentNumber becomes 0, because Convert.ToInt32
                                // returns 0 for a null object.
                                payNumber = Convert.ToInt32(pagtoJson["paymentNumber"]);
                                operatorNumber = !pagtoJson["paymentOperatorNumber"].IsNullOrEmpty() ? ((object)pagtoJson["paymentOperatorNumber"]).ToString() : null;

                                // LX_ID_TIPO_PGTO is 78 when getTipoPgtoJSON returns 78, and 20
                                // for any other result.
                                formaPgt = getTipoPgtoJSON(type) == 78 ? Convert.ToByte(78) : Convert.ToByte(20);

                                // Only the two named clients read the amount. For other clients
                                // amount stays 0, so the row's VALOR falls back to valor_desconto.
                                if (clientID == "zalvirel" || clientID == "ralreno")
                                {
                                    amount = !pagtoJson["amount"].IsNullOrEmpty() ? Convert.ToDecimal(pagtoJson["amount"]) : decimal.Zero;
                                }
                                else
                                    hasPayment = true;
                            }

                            if (!fulfillments.payments.IsNullOrEmpty())
                            {
                                // A row is built only when the typed payments list passes its
                                // check. The due date is billingDate when it lies in the future,
                                // and the current time otherwise or when billingDate is missing.
                                // VALOR is the payment amount, or valor_desconto when that is 0:
                                // an order from another client whose fulfillments charged 100 in
                                // total gets one row of 100.
                                LJV_PEDIDO_PGTO pagtoLjv = new LJV_PEDIDO_PGTO
                                {
                                    ID_PEDIDO = id_pedido,
                                    ID_PEDIDO_PGTO = Beltaro.Operacional.BM.Rules.KeyBigInt.GetBigIntFromGuid("LX_LJV.LJV_PEDIDO_PGTO", "ID_PEDIDO_PGTO", Guid.NewGuid()),
                                    LX_FORMA_PAGAMENTO = getFormaPgtoJSON(type.ToUpper()),
                                    LX_BANDEIRA_OPERADORA_CARTAO = isBrand ? getBandeiraJSON(brand) : (int?)null,
                                    LX_ID_TIPO_PGTO = formaPgt,
                                    CNPJ_INTERMEDIADOR = operatorNumber,
                                    VENCIMENTO = !pagtoJson["billingDate"].IsNullOrEmpty() ? DateTime.Parse(((object)pagtoJson["billingDate"]).ToString()) > DateTime.Now ? DateTime.Parse(((object)pagtoJson["billingDate"]).ToString()) : DateTime.Now : DateTime.Now,
                                    PARCELA = payNumber,
                                    PARCELAS_CARTAO = installments,
                                    NSU_TEF = isBrand ? nsu : null,
                                    NUMERO_TITULO = isBrand ? nsu : null,
                                    VALOR = amount == 0 ? valor_desconto : amount
                                };
                                pagt = pagtoLjv;
                            }

                            // pagt is added on each accepted pass. For the two named clients with
                            // several payments, each pass adds the row it just built.
                            if (!pagt.IsNullOrEmpty())
                            {
                                lstPagto.Add(pagt);
                            }
                        }
                    }

                    // One delivery row is built for the whole order from the last pass's values.
                    // Pickup uses the customer's first CRM address. Shipment uses the address
                    // whose id is idEnderecoShip, which is still 0 when no shipment address was
                    // registered or matched.
                    LJV_PEDIDO_ENTREGA ljvPEntrega;
                    if (flgPickup)
                    {
                        ljvPEntrega = new LJV_PEDIDO_ENTREGA
                        {
                            CRM_PFJ_ENDERECO = pfj.CRM_PFJ_ENDERECO_LISTA.FirstOrDefault(),
                            ID_PEDIDO_ENTREGA = Beltaro.Operacional.BM.Rules.KeyBigInt.GetBigIntFromGuid("LX_LJV.LJV_PEDIDO_ENTREGA", "ID_PEDIDO_ENTREGA", Guid.NewGuid()),
                            ID_ENDERECO_ENTREGA = (flgPickup) ? pfj.CRM_PFJ_ENDERECO_LISTA.FirstOrDefault().ID_ENDERECO : (int?)idEnderecoShip,
                            PERIODO_ENTREGA = "",
                            PESO = pedidoOmsInsert2.getProdutosPesoTotal(fulfillments),
                            ID_SEQ_ENTREGA = 1,
                            ID_FULFILLMENT = cod_fulfillment, // numero do fullfilment
                            LX_TIPO_ENTREGA = (int)tipoEntrega,
                            ID_PEDIDO = id_pedido,
                            COD_PEDIDO_EXTERNO = cod_pedido_externo,
                            OPCAO_ENTREGA = null,
                            ID_LOCATION = cod_location_id,
                            TAXA_MANUSEIO = null,
                            VALOR_FRETE = shippingAmount,
                            ID_TRANSPORTADORA_EXTERNO = carrierId,
                            ATUALIZADO_OMS = false
                        };
                    }
                    else
                    {
                        ljvPEntrega = new LJV_PEDIDO_ENTREGA
                        {
                            CRM_PFJ_ENDERECO = bm.CRM_PFJ_ENDERECO.Where(x => x.ID_ENDERECO == idEnderecoShip).FirstOrDefault(),

                            ID_PEDIDO_ENTREGA = Beltaro.Operacional.BM.Rules.KeyBigInt.GetBigIntFromGuid("LX_LJV.LJV_PEDIDO_ENTREGA", "ID_PEDIDO_ENTREGA", Guid.NewGuid()),
                            ID_ENDERECO_ENTREGA = (flgPickup) ? pfj.CRM_PFJ_ENDERECO_LISTA.FirstOrDefault().ID_ENDERECO : (int?)idEnderecoShip,
                            PERIODO_ENTREGA = "",
                            PESO = pedidoOmsInsert2.getProdutosPesoTotal(fulfillments),
                            ID_SEQ_ENTREGA = 1,
                            ID_FULFILLMENT = cod_fulfillment, // numero do fullfilment
                            LX_TIPO_ENTREGA = (int)tipoEntrega,
                            ID_PEDIDO = id_pedido,
                            COD_PEDIDO_EXTERNO = cod_pedido_externo,
                            OPCAO_ENTREGA = null,
                            ID_LOCATION = cod_location_id,
                            TAXA_MANUSEIO = null,
                            VALOR_FRETE = shippingAmount,
                            ID_TRANSPORTADORA_EXTERNO = carrierId,
                            ATUALIZADO_OMS = false
                        };
                    }
                    // The header takes store, group and branch from the store chosen by the first
                    // fulfillment, plus the customer document and intermediary from above. Its
                    // delivery type and channel come from the last pass.
                    LJV_PEDIDO ljvPedido = new LJV_PEDIDO
                    {
                        ID_LOJA = loja.ID_LOJA,
                        ID_GPECON = loja.ID_GPECON,
                        ID_FILIAL_PFJ = loja.ID_FILIAL_PFJ,
                        COD_LOJA = cod_location_id,
                        ID_PEDIDO = id_pedido,
                        CPF_CNPJ = cpf,
                        CNPJ_INTERMEDIADOR = cnpjIntermediador,
                        DATA_PEDIDO = Convert.ToDateTime(fulfillments.placedAt),
                        ID_MOTIVO_CANCELAMENTO = 0,
                        ID_MOTIVO_DESCONTO = 0,
                        ATUALIZADO_PDV = false,
                        ATUALIZADO_OMS = false,
                        CHANNEL_ID = channelFF,
                        LX_TIPO_PEDIDO = Convert.ToByte(LX_TIPO_PEDIDO.PedidoEcommerce.Value),
                        //Para não gerar a nota na APEX, o pedido da MOBILE deve subir direto com status Pronto.
                        LX_STATUS_PEDIDO = (tipoPedido == Convert.ToByte(LX_PEDIDO_ORIGEM.SMARTSALES.Value)) ? Convert.ToByte(LX_STATUS_PEDIDO.Pronto.Value) : Convert.ToByte(LX_STATUS_PEDIDO.Separado.Value),
                        LX_PEDIDO_ORIGEM = tipoPedido,
                        LX_TIPO_ENTREGA = tipoEntregaOrder,
                        CRM_PFJ = pfj,
                        LJV_PEDIDO_ITEM_LISTA = listItens,
                        LJV_PEDIDO_ENTREGA_LISTA = new List<LJV_PEDIDO_ENTREGA>() { ljvPEntrega },
                        NOME_CLIENTE_VAREJO = fulfillments.customer.firstName + " " + fulfillments.customer.lastName,
                        LJV_PEDIDO_PGTO_LISTA = lstPagto,
                        ID_INTERMEDIADOR = IdIntermediador,
                        LX_STATUS_PROCESSO = 0,
                        INDICA_CANCELADO_OMS = false
                    };

                    // Header quantities and values are summed from the built lines, and the
                    // discount rule depends on the client.
                    if (ljvPedido.LJV_PEDIDO_ITEM_LISTA != null)
                    {
                        if (clientID.ToUpper() == "ZALVIREL" || clientID.ToUpper() == "RALRENO")
                        {
                            // An empty channel is filled from the store chain: chain 1 gives
                            // 'zalvirel' and chain 2 gives 'ralreno'.
                            if (loja.ID_BANDEIRA_REDE == 1 && ljvPedido.CHANNEL_ID.IsNullOrEmpty())                          
                                    ljvPedido.CHANNEL_ID = "zalvirel";

                            if (loja.ID_BANDEIRA_REDE == 2 && ljvPedido.CHANNEL_ID.IsNullOrEmpty())                            
                                    ljvPedido.CHANNEL_ID = "ralreno";                        

                            // For showrooming channels the header discount is the order discount
                            // as sent. Otherwise a non-zero order discount is reduced by the line
                            // discounts (DESCONTO_ITEM times quantity) and the gift values:
                            // discount 50, line discounts 30 and gifts 5 give 15.
                            decimal? valor_Desconto = 0;
                            if (channelFF.ToUpper() == "SHOWROOMING" || channelFF.ToUpper() == "SHOWROOMINGBOTI")
                            {
                                valor_Desconto = fulfillments.discount.HasValue ? fulfillments.discount.GetValueOrDefault() : decimal.Zero;
                            }
                            else
                            {
                                if ((fulfillments.discount.HasValue ? fulfillments.discount.GetValueOrDefault() : decimal.Zero) != decimal.Zero)
                                {
                                    decimal? valorTotalItemDescontado = ljvPedido.LJV_PEDIDO_ITEM_LISTA.Sum(f => f.DESCONTO_ITEM * f.QTDE_LIQUIDA_ITEM);
                                    decimal? valorParcialDescontoItem = fulfillments.discount - valorTotalItemDescontado;

                                    valorParcialDescontoItem = valorParcialDescontoItem - listBrindes.Sum();
                                    valor_Desconto = valorParcialDescontoItem;
                                }
                                else
                                    valor_Desconto = (decimal.Zero);
                            }

                            // VALOR_DESCONTO adds the gift values back. Continuing the example, 5
                            // + 15 = 20, and a gross of 200 leaves a net of 180.
                            ljvPedido.QTDE_LIQUIDA_TOTAL = ljvPedido.LJV_PEDIDO_ITEM_LISTA.Sum(f => f.QTDE_LIQUIDA_ITEM);
                            ljvPedido.QTDE_ENTREGAR_TOTAL = ljvPedido.LJV_PEDIDO_ITEM_LISTA.Sum(f => f.QTDE_ENTREGAR_ITEM);
                            ljvPedido.VALOR_TOTAL_BRUTO = ljvPedido.LJV_PEDIDO_ITEM_LISTA.Sum(f => f.VALOR_ITEM * f.QTDE_LIQUIDA_ITEM);
                            ljvPedido.VALOR_DESCONTO = listBrindes.Sum() + valor_Desconto;

                            ljvPedido.VALOR_TOTAL_LIQUIDO = ljvPedido.VALOR_TOTAL_BRUTO - ljvPedido.VALOR_DESCONTO;
                            // Gift packaging from all fulfillments is stored as the delivery row's
                            // handling fee.
                            ljvPedido.LJV_PEDIDO_ENTREGA_LISTA.FirstOrDefault().TAXA_MANUSEIO = valor_gift_total;
                        }
                        else
                        {
                            decimal? valorTotalItem = ljvPedido.LJV_PEDIDO_ITEM_LISTA.Sum(f => f.VALOR_ITEM * f.QTDE_LIQUIDA_ITEM) - listBrindes.Sum();
                            decimal? difValores = (valorTotalItem - valor_desconto); //difValores
                            decimal? difVlrDv = 0;

                            if (shippingAmount == decimal.Zero)
                                difVlrDv = difValores;
                            else if (shippingAmount != decimal.Zero)
                            {
                                if (difValores == decimal.Zero)
                                    difVlrDv = 0;
                                else if (!(difValores < decimal.Zero))
                                    difVlrDv = difValores - shippingAmount;
                                else
                                    difVlrDv = shippingAmount + difValores;
                            }

                            ljvPedido.QTDE_LIQUIDA_TOTAL = ljvPedido.LJV_PEDIDO_ITEM_LISTA.Sum(f => f.QTDE_LIQUIDA_ITEM);
                            ljvPedido.QTDE_ENTREGAR_TOTAL = ljvPedido.LJV_PEDIDO_ITEM_LISTA.Sum(f => f.QTDE_ENTREGAR_ITEM);
                            ljvPedido.VALOR_TOTAL_BRUTO = ljvPedido.LJV_PEDIDO_ITEM_LISTA.Sum(f => f.VALOR_ITEM * f.QTDE_LIQUIDA_ITEM);
                            // Continuing the first example, VALOR_DESCONTO is 0 + 10 and the net
                            // total is 100 - 10 = 90.
                            ljvPedido.VALOR_DESCONTO = listBrindes.Sum() + difVlrDv;                        
                            ljvPedido.VALOR_TOTAL_LIQUIDO = ljvPedido.VALOR_TOTAL_BRUTO - ljvPedido.VALOR_DESCONTO;
                            ljvPedido.LJV_PEDIDO_ENTREGA_LISTA.FirstOrDefault().TAXA_MANUSEIO = valor_gift_total;
                        }
                    
                    }

                    // The delivery-option JSON lists every fulfillment mirror and their ids and
                    // sums their freight totalPrice. It takes type, method, time and location from
                    // the last mirror. Example: freight of 10 and 15 gives totalDelivery 25.
                    var opcaoEntregaJsonF = new
                    {
                        idSku = "",
                        type = listFulfillments.LastOrDefault()?.type,
                        methodName = listFulfillments.LastOrDefault()?.method,
                        totalDelivery = listFulfillments.Sum(x => ((Domain.PedidoOms.Freightcosts)x.freightCosts).totalPrice),
                        timeDelivery = listFulfillments.LastOrDefault().time,
                        F1 = listFulfillments,
                        ids = listFulfillments.Select(f => f.id).ToArray(),
                        F = listFulfillments.LastOrDefault()?.type,
                        shippingOrigin = listFulfillments.LastOrDefault()?.locationId
                    };
                
                    ljvPEntrega.OPCAO_ENTREGA = JsonConvert.SerializeObject(opcaoEntregaJsonF);
                    // The delivery list is reassigned with the same row, which now carries
                    // OPCAO_ENTREGA.
                    ljvPedido.LJV_PEDIDO_ENTREGA_LISTA = new List<LJV_PEDIDO_ENTREGA>() { ljvPEntrega };

                    // Applies the same chain-based channel default as above, to the header that is
                    // about to be saved.
                    if (clientID.ToUpper() == "ZALVIREL" || clientID.ToUpper() == "RALRENO")
                    {
                        if (loja.ID_BANDEIRA_REDE == 1 && ljvPedido.CHANNEL_ID.IsNullOrEmpty())
                            ljvPedido.CHANNEL_ID = "zalvirel";

                        if (loja.ID_BANDEIRA_REDE == 2 && ljvPedido.CHANNEL_ID.IsNullOrEmpty())
                            ljvPedido.CHANNEL_ID = "ralreno";
                    }


                    // Adding the header adds its items, payments and delivery row along with it.
                    // SaveChanges writes them together with the pending intermediary branch link,
                    // if one was added.
                    bm.LJV_PEDIDO.Add(ljvPedido);
                    bm.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the try, including the validation messages above, reaches
                // the caller as 400 Bad Request with the exception message as the body.
                HttpResponseMessage response = new HttpResponseMessage(HttpStatusCode.BadRequest)
                {
                    Content = new StringContent(ex.Message),
                    ReasonPhrase = "Erro na criação do pedido."
                };

                throw new HttpResponseException(response);
            }
            finally
            {
                // Runs on both success and failure. It closes the context's connection when one
                // exists and sets bm to null, so no later call reuses this context.
                if (bm?.Database?.Connection != null)
                    bm.Database.Connection.Close();

                bm = null;
            }
        }
    }
}
