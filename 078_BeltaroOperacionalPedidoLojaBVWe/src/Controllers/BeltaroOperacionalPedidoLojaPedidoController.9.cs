/*
 * Sends showrooming store orders that are not yet flagged as sent to the OMS, grouping them by
 * external order code. For each group it builds an OMS payload from the billing address, items,
 * customer, fulfillments and payments. Each stage is serialized into an order log so a failed
 * order can be traced step by step. The shared data context field bm is opened at the start of the
 * run, and on success each delivery's ATUALIZADO_OMS flag is set and saved. The context is closed
 * and cleared in a finally block. Any collected error message turns the whole response into a 400
 * carrying every message plus a summary line; otherwise a plain summary string is returned.
 */
using System;
using LX_TIPO_ITEM = Beltaro.Operacional.PedidoLoja.BV.Domains.LX_TIPO_ITEM;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Data;
using System.Transactions;
using Microsoft.Data.Edm.Library;
using Newtonsoft.Json;
using System.Net.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base;
using Payment = Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms.Payment;
using System.Collections;
using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base.PedidoOmsInsert;
using Newtonsoft.Json.Linq;
using System.Dynamic;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.UseCase;
namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalPedidoLojaPedidoController : ApiController
    {
        /// <summary>
        /// GET endpoint that runs one pass over the pending queue. Orders that are skipped,
        /// rejected or fail to send keep ATUALIZADO_OMS unset, so they are picked up again on the
        /// next call.
        /// </summary>
        [Route("EnviaPedidosPDVParaOMS")]
        [HttpGet]
        public string EnviaPedidosPDVParaOMS()
        {
            CreateServicePointManager();
            // Counters reported in the summary: enviados grows only after a successful send and
            // save, naoEnviados on validation failure or exception.
            int total = 0, enviados = 0, naoEnviados = 0;
            // One slot per builder's out message: 0 billing address, 1 items, 2 customer, 3
            // fulfillment.
            string[] mensagemErro = new string[4];
            // Instance created only to read _clienteID, which is used both for the fulfillment
            // builder and as the payload clientId.
            BeltaroOperacionalPedidoLojaPedidoController controller = new BeltaroOperacionalPedidoLojaPedidoController("");
            var msgs = new List<string>();
            try
            {

                // Assigned to the controller field rather than a local, because the finally block
                // below closes its connection and nulls it after the run.
                bm = new BeltaroOperacional();

                var origemPedido = Convert.ToByte(LX_PEDIDO_ORIGEM.SHOWROOMING.Value);

                string msgErro = string.Empty;

                string numeroPedido = "";

                
                var query = true;

                if (query)
                {
                    // Joins orders to deliveries on ID_PEDIDO and keeps showrooming-origin rows
                    // whose delivery is not flagged as sent and whose order has at least one
                    // delivery. The list is materialized before grouping by COD_PEDIDO_EXTERNO in
                    // memory, so two delivery rows sharing one external code form a single group
                    // that is sent once, built from its first row.
                    var resultado = bm.LJV_PEDIDO.Join(bm.LJV_PEDIDO_ENTREGA,
                       dadosPedido => dadosPedido.ID_PEDIDO,
                       dadosEntrega => dadosEntrega.ID_PEDIDO,
                       (Pedido, Entrega) => new { Pedido, Entrega })
                       .Where(postAndMeta => postAndMeta.Pedido.LX_PEDIDO_ORIGEM == origemPedido
                       && (postAndMeta.Entrega.ATUALIZADO_OMS == false || postAndMeta.Entrega.ATUALIZADO_OMS == null)
                       && postAndMeta.Pedido.LJV_PEDIDO_ENTREGA_LISTA.Count() > 0).ToList().GroupBy(a => a.Entrega.COD_PEDIDO_EXTERNO).ToList();
                    string queryPedidos = "";

                    foreach (var p in resultado)
                    {
                        // A fresh random number per group, handed to the billing address and
                        // fulfillment builders.
                        numeroPedido = GeraNumeroRandomico();

                        var pedidoFinal = p.FirstOrDefault();

                        // Flag checked after a successful send to decide whether the success line
                        // is written to the order log.
                        var logPedido = qtdeParamUseCase.VerificaGravaLogStatusPedidoOMS(pedidoFinal.Pedido.ID_PEDIDO);

                        RootOms rootOms = new RootOms();
                        RootOmsMultiplosFulfillments rootOmsMultiplosFulfillments = new RootOmsMultiplosFulfillments();
                        Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base.PedidoOmsInsert pedidoOmsInsert = new Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base.PedidoOmsInsert();

                        var itemAtendimentos = pedidoOmsInsert.getAtendimentoItemSHW(pedidoFinal.Pedido.ID_PEDIDO, bm);

                        // Without linked service items the order is logged and skipped. It is not
                        // counted as not sent and stays in the queue until the link exists.
                        if (itemAtendimentos.IsNullOrEmpty() || itemAtendimentos.Count == 0)
                        {
                            PedidoOmsInsert.GravaLogPedido(bm, pedidoFinal.Pedido.ID_PEDIDO, "(EnviarPedidoPDVParaOMS) Pedido não enviado por falta de vinvulo do item do atendimento, porem o pedido seguira na fila para o envio para quando o atendimento for vinculado ao pedido");
                            continue;

                        }

                        var itemAtendimentosPorEntrega = itemAtendimentos.GroupBy(item => item.COD_PEDIDO_EXTERNO).ToDictionary(group => group.Key, group => group.ToList());

                        try
                        {

                            var context = new DeserializeContext()
                            {
                                pedido = new DeserializeContext.PedidoEntrega { Pedido = pedidoFinal.Pedido, Entrega = pedidoFinal.Entrega }
                            };

                            // Reset per order so out messages from the previous order cannot leak
                            // into this order's error report.
                            mensagemErro = new string[4];

                            // OPCAO_ENTREGA must hold JSON with a fulfillments array. A missing or
                            // malformed value makes Parse throw, and the catch at the end of the
                            // loop then records the order as not sent.
                            var atendimentosIniciaisCurtos = JObject.Parse(context.pedido?.Entrega?.OPCAO_ENTREGA?.ToString());
                            var fulfillmentsIniciaisCurtos = atendimentosIniciaisCurtos["fulfillments"];

                            // channelId of the first fulfillment, used as a fallback when the
                            // order has no CHANNEL_ID and also passed to EnviarPedido.
                            string channelId = (fulfillmentsIniciaisCurtos as dynamic)?.First?["channelId"]?.ToString();

                            decimal discountFF = 0;
                            decimal totalFF = 0;

                            var itensShw = itemAtendimentos.Where(context.IsShw).ToList();

                            // Totals count only the items selected by IsShw. Freight is added
                            // once, taken from the first such item: items of 100 and 50 with
                            // freight 10 give total 160, while discount is the sum of each item's
                            // VALOR_DESCONTO_SUBTOTAL_RATEIO.
                            discountFF = itensShw.Sum(y => y.VALOR_DESCONTO_SUBTOTAL_RATEIO);
                            totalFF = itensShw.Sum(y => y.VALOR_ITEM) + itensShw.FirstOrDefault().VALOR_FRETE_FULFILLMENT;

                            var fulfillments = new List<F1>();
                            fulfillments.Clear();

                            //Pega o endereço de cobrança
                            var billingAddresses = pedidoOmsInsert.getBillingAddress(context.pedido.Pedido, context.pedido.Entrega, bm, out mensagemErro[0], numeroPedido);

                            // Each stage is serialized and logged inside its own try with an empty
                            // catch, so a logging failure never stops the order from being built
                            // or sent.
                            try
                            {
                                string test = Newtonsoft.Json.JsonConvert.SerializeObject(billingAddresses);
                                PedidoOmsInsert.GravaLogPedidosOMS(bm, context.pedido.Pedido.ID_PEDIDO, context.pedido.Entrega.COD_PEDIDO_EXTERNO, DateTime.Now, test, "EnviaPedidosPDVParaOMS", "002: Endereço", "Após ter pego o endereço");
                            }
                            catch (Exception e) { }

                            var items = pedidoOmsInsert.getItemsPedido(context.pedido.Pedido, context.pedido.Entrega, bm, out mensagemErro[1]);

                            try
                            {
                                string test = Newtonsoft.Json.JsonConvert.SerializeObject(items);
                                PedidoOmsInsert.GravaLogPedidosOMS(bm, context.pedido.Pedido.ID_PEDIDO, context.pedido.Entrega.COD_PEDIDO_EXTERNO, DateTime.Now, test, "EnviaPedidosPDVParaOMS", "003: Itens", "Após ter pego os Itens");
                            }
                            catch (Exception e) { }

                            var customer = pedidoOmsInsert.getCustomer(context.pedido.Pedido, context.pedido.Entrega, bm,out mensagemErro[2]);

                            try
                            {
                                string test = Newtonsoft.Json.JsonConvert.SerializeObject(customer);
                                PedidoOmsInsert.GravaLogPedidosOMS(bm, context.pedido.Pedido.ID_PEDIDO, context.pedido.Entrega.COD_PEDIDO_EXTERNO, DateTime.Now, test, "EnviaPedidosPDVParaOMS", "006: customer", "Após ter montado o customer");
                            }
                            catch (Exception e) { }


                            // Receives the items built above, so it has to run after
                            // getItemsPedido.
                            var FF = pedidoOmsInsert.getFulfillment(context.pedido.Pedido, bm, context.pedido.Entrega,controller._clienteID, out mensagemErro[3], items, numeroPedido);

                            try
                            {
                                string test = Newtonsoft.Json.JsonConvert.SerializeObject(FF);
                                PedidoOmsInsert.GravaLogPedidosOMS(bm, context.pedido.Pedido.ID_PEDIDO, context.pedido.Entrega.COD_PEDIDO_EXTERNO, DateTime.Now, test, "EnviaPedidosPDVParaOMS", "007: FF", "Após ter montado o FF");
                            }
                            catch (Exception e) { }

                            var pagamentos = pedidoOmsInsert.getPayments(context.pedido.Pedido, context.pedido.Entrega, bm);

                            try
                            {
                                string test = Newtonsoft.Json.JsonConvert.SerializeObject(pagamentos);
                                PedidoOmsInsert.GravaLogPedidosOMS(bm, context.pedido.Pedido.ID_PEDIDO, context.pedido.Entrega.COD_PEDIDO_EXTERNO, DateTime.Now, test, "EnviaPedidosPDVParaOMS", "008: Pagamento", "Ap�s ter pego o Pagamento");
                            }
                            catch (Exception e) { }
                   
                            // Loyalty points count as a payment source: the order passes
                            // validation with either payments or loyalty points.
                            var LoyaltyPoints = pedidoOmsInsert.getLoyaltyPoints(context.pedido.Pedido, context.pedido.Entrega, bm);
                   
                            bool pedidoValido = true;
                            // The check uses only group-level data, so it has the same outcome for
                            // every row. On failure each row adds the messages again and bumps
                            // naoEnviados, so a group of two invalid rows counts two not sent.
                            foreach (var p1 in p)
                            {
                                
                                    #region Verificando se algum dado na entrega, para não enviar para o OMS

                                    // Every builder must have produced something: an address, at
                                    // least one item, a customer with an id, fulfillments, and a
                                    // payment or loyalty points. Only then are the built
                                    // fulfillments used.
                                    if ((billingAddresses != null && items.Count() >= 1 && customer.id != null && FF != null && (pagamentos.Count() >= 1 || LoyaltyPoints.Count() >= 1)))
                                    {
                                        fulfillments = FF;
                                    }
                                    else
                                    {

                                        foreach (var erro in mensagemErro)
                                        {
                                            if (!erro.IsNullOrEmpty())
                                                msgs.Add("mensagem: " + erro);
                                        }

                                        // Adds a specific message when neither payments nor
                                        // loyalty points were found, because no builder reports
                                        // that through mensagemErro.
                                        if(pagamentos.Count() < 1 && LoyaltyPoints.Count() < 1)
                                        msgs.Add("mensagem: " + string.Format("Pedido: {0} - Não encontrada forma de pagamento!", p1.Entrega.COD_PEDIDO_EXTERNO));

                                        naoEnviados++;
                                        pedidoValido = false;

                                        continue;
                                    }
                                    #endregion
      
                            }
                       
                            // An invalid order moves to the next group without being flagged, so
                            // it is retried on the next run.
                            if (!pedidoValido)
                                continue;

                            ExpandoObject multipleFulfillments = new ExpandoObject();
                            ICollection<KeyValuePair<string, object>> multipleFulfillmentsDictionary = multipleFulfillments;

                            for (int index = 0; index < fulfillments.Count; index++)
                            {
                                multipleFulfillmentsDictionary.Add(new KeyValuePair<string, object>($"F{index + 1}", fulfillments[index]));
                            }
                   
                            context.tipoItem = Convert.ToByte(LX_TIPO_ITEM.ShowRooming.Value);

                            var itens = context.pedido.Pedido.LJV_PEDIDO_ITEM_LISTA.Where(context.ENotShowroomItems).ToList();

                            // The OMS payload is keyed by the external order code and always sent
                            // with status PROCESSING. The order date is converted to UTC and
                            // written as ISO 8601 with milliseconds and a literal Z suffix.
                            rootOmsMultiplosFulfillments = new RootOmsMultiplosFulfillments()
                            {
                                id = context.pedido.Entrega.COD_PEDIDO_EXTERNO,              // Pedido do PDV
                                channelId = context.pedido?.Pedido?.CHANNEL_ID?.ToString() ?? channelId,
                                clientId = controller._clienteID,                                // ClientID do e-commerce
                                status = "PROCESSING",                                          //Status do pedido
                                placedAt = context.pedido.Pedido.DATA_PEDIDO.ToUniversalTime().ToString("yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'"),                               //Campo obrigatório
                                pointOfSaleId = context.pedido.Pedido.COD_LOJA,                             //Código da loja , retornado pelo view de ShowRoom
                                total = totalFF,                          //Campo obrigatório
                                discount = discountFF,
                                customer = customer,
                                payments = pagamentos.Cast<Payment>().ToArray(),
                                billingAddress = billingAddresses,
                                items = items.Cast<Item>().ToArray(),
                                fulfillments = HelperFulfillments.HelperConvertToFulfillments(fulfillments)

                            };
                            try
                            {
                                string test = Newtonsoft.Json.JsonConvert.SerializeObject(rootOmsMultiplosFulfillments);
                                PedidoOmsInsert.GravaLogPedidosOMS(bm, context.pedido.Pedido.ID_PEDIDO, context.pedido.Entrega.COD_PEDIDO_EXTERNO, DateTime.Now, test, "EnviaPedidosPDVParaOMS", "FF antes do envio", "FF antes do envio");
                            }
                            catch (Exception e) { }

                            // The order is flagged and saved only when EnviarPedido returns true.
                            // A false result adds no message and changes no counter, so the order
                            // quietly stays queued.
                            if (EnviarPedido(context.pedido.Pedido.ID_PEDIDO, rootOmsMultiplosFulfillments, context.pedido.Pedido.CHANNEL_ID, context.pedido.Entrega.COD_PEDIDO_EXTERNO, channelId))
                            {
                                if (logPedido)
                                    PedidoOmsInsert.GravaLogPedido(bm, context.pedido.Pedido.ID_PEDIDO, "(EnviarPedidoPDVParaOMS) Pedido enviado para OMS com sucesso.");
                                context.pedido.Entrega.ATUALIZADO_OMS = true;
                                // Saving per order means orders already sent stay flagged even if
                                // a later order in the same run fails.
                                bm.SaveChanges();
                                enviados++;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception while building or sending one order is logged with its
                            // full text, counted, and reported. The loop then continues with the
                            // next group.
                            PedidoOmsInsert.GravaLogPedidosOMS(bm, pedidoFinal.Pedido.ID_PEDIDO, pedidoFinal.Entrega.COD_PEDIDO_EXTERNO, DateTime.Now, ex.ToString(), "EnviaPedidosPDVParaOMS", "Erro: problrma paraenviar o pedido", "Erro no campo JSON");

                            naoEnviados++;

                            msgs.Add("mensagem: " + string.Format("Pedido {0} não enviado!  Erro: {1}", pedidoFinal.Entrega.COD_PEDIDO_EXTERNO, ex.Message));

                        }
                    }
                }
            }catch(Exception ex){
                // Reached for failures outside the per-order try, such as the query itself. The
                // inner exception message is appended when present, otherwise the outer message is
                // repeated.
                msgs.Add("Erro: " + ex.Message + 
                    " Inner Exception: " + (ex
                    .InnerException != null ? ex.InnerException.Message : ex
                    .Message));
            }finally{
                // Runs on both success and failure, before the response is built. bm is nulled so
                // the field holds no closed context afterwards.
                if(bm?.Database?.Connection != null){
                    bm.Database.Connection.Close();
                }
                bm = null;
            }

            // A single message, even with other orders sent successfully, makes the whole call
            // answer 400. The body is an indented JSON array of messages ending with the summary
            // line.
            if (msgs.Count > 0)
            {
                msgs.Add(string.Format("Total de Pedidos: {0} || Total enviados: {1} || Total não enviados: {2} ",
                                   total, enviados, naoEnviados));

                var response = new StringContent(JsonConvert.SerializeObject(msgs.ToList(), Formatting.Indented,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    }));

                var message = new HttpResponseMessage(HttpStatusCode.BadRequest)
                {
                    Content = response,
                    ReasonPhrase = "Erro na criação do pedido."
                };

                // Throwing HttpResponseException makes Web API return the prepared 400 response
                // instead of the summary string.
                throw new HttpResponseException(message);
            }




            // Returned only when the run produced no messages at all.
            string mensagem = string.Format("Total de Pedidos: {0} || Total enviados: {1} || Total não enviados: {2} ",
                            total, enviados, naoEnviados);


            return mensagem;
        }

    }
}
