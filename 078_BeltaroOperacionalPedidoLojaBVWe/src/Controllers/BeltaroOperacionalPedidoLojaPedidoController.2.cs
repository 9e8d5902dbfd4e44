/*
 * Pushes order status updates and return or treatment notices to an external order management
 * service over HTTP. AlteraStatusPedidoOMSPronto selects orders, reads each order's delivery
 * record and its fulfillment IDs, and hands one JSON status payload per fulfillment to
 * EnviaStatusOMS. After each successful send it flags and saves the order through the shared bm
 * context field, which it creates at the start and closes and clears in finally. Per-order counts
 * come back as a summary string, or as a 400 response when anything was not sent. EnviaReturnOMS
 * posts a JSON body with basic authentication and turns an error response body into an exception
 * message.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.Domains;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Collections.Generic;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base;
using Beltaro.Operacional.ClienteVarejo.BV.WebAPI;
using Beltaro.Business.Tools;
using LNX = Beltaro.Operacional.PedidoLoja.BV.Domains;
using System.Net.Http.Headers;
using Beltaro.Framework.BV;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalPedidoLojaPedidoController : ApiController
    {
        /// <summary>
        /// Configura status e envio do pedido para OMS
        /// </summary>
        /// <param name="idPedidos"></param>
        /// <returns></returns>
        public string AlteraStatusPedidoOMSPronto(List<long> idPedidos)
        {
            CreateServicePointManager();
            // These three counters feed the success string, the outer error response and the
            // summary line appended to the not-sent list.
            int totalRoda = 0;
            int totalEnviado = 0;
            int totalNaoEnviado = 0;
            List<string> pedidosNaoEnviados = new List<string>();

            try
            {
                // This second instance is used only to read _clienteID for the payload.
                BeltaroOperacionalPedidoLojaPedidoController controller = new BeltaroOperacionalPedidoLojaPedidoController("");
                bm = new BeltaroOperacional();
                BeltaroAdministrativo bmAdm = new BeltaroAdministrativo();

                // Origin codes are converted to byte so they compare directly with the
                // LX_PEDIDO_ORIGEM column in the queries below.
                var lx_OMS = Convert.ToByte(LX_PEDIDO_ORIGEM.OMS.Value);
                var lx_SmartSales = Convert.ToByte(LX_PEDIDO_ORIGEM.SMARTSALES.Value);

                var pedidos = new List<LJV_PEDIDO>();

                // A null or empty list selects pending orders: OMS origin, not yet updated on OMS,
                // already updated on PDV, status 2. Given IDs are taken with any status and any
                // origin except SmartSales.
                if (idPedidos.IsNullOrEmpty())
                {
                    pedidos = bm.LJV_PEDIDO.Where(f => f.LX_PEDIDO_ORIGEM == lx_OMS && f.ATUALIZADO_OMS == false && f.ATUALIZADO_PDV == true && f.LX_STATUS_PEDIDO == 2).ToList();
                }
                else
                    pedidos = bm.LJV_PEDIDO.Where(f => idPedidos.Contains(f.ID_PEDIDO) && f.LX_PEDIDO_ORIGEM != lx_SmartSales).ToList();


                // This counts orders, while totalEnviado counts successful sends per fulfillment.
                // An order with two fulfillment IDs that both succeed gives totalRoda 1 and
                // totalEnviado 2.
                totalRoda = pedidos.Count();

                foreach (var pedido in pedidos)
                {
                    // The delivery record is looked up in the context first and falls back to the
                    // order's navigation list.
                    var pedidoEntrega = bm?.LJV_PEDIDO_ENTREGA?.Where(f => f.ID_PEDIDO == pedido.ID_PEDIDO)?.FirstOrDefault() ?? pedido?.LJV_PEDIDO_ENTREGA_LISTA?.FirstOrDefault();

                    string status = "";
                    try
                    {
                        // An order without a delivery record is reported by ID, counted as not
                        // sent and skipped.
                        if (pedidoEntrega == null)
                        {
                            pedidosNaoEnviados.Add("Pedido de ID " + pedido.ID_PEDIDO + " n�o possui LJV_PEDIDO_ENTREGA.");
                            totalNaoEnviado = totalNaoEnviado + 1;
                            continue;
                        }

                        JObject itemSave = new JObject();

                        List<string> ffIds = new List<string>();
                        string channels = string.Empty;

                        // With no delivery option JSON, one is built from the single
                        // ID_FULFILLMENT, serialized through Fulfilm, so the parse below has an
                        // FfIds array to iterate.
                        if (pedidoEntrega.OPCAO_ENTREGA.IsNullOrEmpty())
                        {
                            string fulfillent = bm?.LJV_PEDIDO_ENTREGA?.Where(f => f.ID_PEDIDO == pedido.ID_PEDIDO)?.FirstOrDefault()?.ID_FULFILLMENT ?? pedido?.LJV_PEDIDO_ENTREGA_LISTA?.FirstOrDefault()?.ID_FULFILLMENT;
                            ffIds.Add(fulfillent);
                            var ffId = new Fulfilm() { FfIds = ffIds };
                            var jSon = JsonConvert.SerializeObject(ffId);

                            pedidoEntrega.OPCAO_ENTREGA = jSon;
                        }

                        itemSave = JObject.Parse(pedidoEntrega.OPCAO_ENTREGA);
                        // The channel comes from the first element of a "fulfillments" array when
                        // present. Otherwise it stays null and is passed as null to
                        // EnviaStatusOMS.
                        channels = itemSave["fulfillments"]?.First?["channelId"]?.ToString();

                        // One status message is sent per fulfillment ID. If the JSON has no FfIds
                        // entry, the loop throws, and the inner catch counts the order as not
                        // sent.
                        foreach (var fufil in itemSave["FfIds"])
                        {

                            // Order status 4 maps to CANCELED and 2 maps to BILLING_CONFIRMATION.
                            // Every other value maps to WAITING.
                            switch (pedido.LX_STATUS_PEDIDO)
                            {
                                case 4:
                                    status = "CANCELED";
                                    break;
                                case 2:
                                    status = "BILLING_CONFIRMATION";
                                    break;
                                default:
                                    status = "WAITING";
                                    break;
                            }

                            // The payload carries the fulfillment ID, the external order code, the
                            // order's channel, the client ID, a fixed operator and the current UTC
                            // time.
                            object statuspedido = new BeltaroOperacionalPedidoLojaPedidoController.Statuspedido
                            {
                                id = fufil.Value<string>(),
                                orderId = pedidoEntrega.COD_PEDIDO_EXTERNO.ToString(),
                                channelId = pedido.CHANNEL_ID,
                                clientId = controller._clienteID,
                                operador = new Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers.BeltaroOperacionalPedidoLojaPedidoController.StatusPedidoOperador() { Id = "01", name = "Beltaro Omni POS" },
                                processedAt = DateTime.UtcNow,
                                status = status
                            };

                            string jsonStatusPedido = JsonConvert.SerializeObject(statuspedido);

                            if (EnviaStatusOMS(pedido, jsonStatusPedido, pedidoEntrega.COD_PEDIDO_EXTERNO.ToString(), fufil.Value<string>(), status, channels) == true)
                            {
                                // A confirmed billing status marks the order as ready.
                                if (status == "BILLING_CONFIRMATION")
                                {
                                    pedido.INDICA_PRONTO = true;
                                }
                                if (status == "PICKUP_PAID" || status == "BILLED")
                                {
                                    pedido.INDICA_ENCERRADO = true;
                                    pedido.ATUALIZADO_OMS = true;
                                }
                                totalEnviado = totalEnviado + 1;

                                // The order is stamped with local time and saved after each
                                // successful fulfillment send, not once per order.
                                pedido.DATA_ATUALIZACAO_STATUS = DateTime.Now;
                                bm.Entry(pedido).State = System.Data.Entity.EntityState.Modified;
                                bm.SaveChanges();
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure is logged against the order and counted, and its external code
                        // is recorded. The loop then continues with the next order. If an earlier
                        // fulfillment of the same order succeeded, that order counts as both sent
                        // and not sent.
                        PedidoOmsInsert.GravaLogPedido(bm, pedido.ID_PEDIDO, "(EnviaStatusOMS) Problema no envio de status para OMS: " + ex.ToString());
                        totalNaoEnviado = totalNaoEnviado + 1;
                        pedidosNaoEnviados.Add(pedidoEntrega.COD_PEDIDO_EXTERNO);
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch handles only failures outside the per-order try, such as the query.
                // They become a 400 response carrying the counts reached so far.
                var errorResponse = new StringContent("Total de Pedidos: " + string.Format("{0}", totalRoda) + " || Total enviados: " + string.Format("{0}", totalEnviado) + " || Total n�o enviados: " + string.Format("{0}", totalNaoEnviado) + "\nErro: " + ex.Message + " Inner Exception: " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message));
                var responseMessage = new HttpResponseMessage(HttpStatusCode.BadRequest)
                {
                    Content = errorResponse,
                    ReasonPhrase = "Erro na atualiza��o de status do pedido."
                };
                throw new HttpResponseException(responseMessage);

            }
            finally
            {
                // This runs on success and on both throw paths, so the connection is closed and bm
                // is cleared even when a 400 is raised.
                if (bm?.Database?.Connection != null)
                {
                    bm.Database.Connection.Close();
                }
                bm = null;
            }

            // A single not-sent entry turns the whole call into a 400, even when other orders were
            // sent. The body is a JSON array of the messages plus the summary line.
            if (pedidosNaoEnviados.Count > 0)
            {
                pedidosNaoEnviados.Add("Total de Pedidos: " + string.Format("{0}", totalRoda) + " || Total enviados: " + string.Format("{0}", totalEnviado) + " || Total n�o enviados: " + string.Format("{0}", totalNaoEnviado));
                var errorResponse = new StringContent(JsonConvert.SerializeObject(pedidosNaoEnviados.ToList(), Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
                var responseMessage = new HttpResponseMessage(HttpStatusCode.BadRequest)
                {
                    Content = errorResponse,
                    ReasonPhrase = "Erro na atualiza��o de status do pedido."
                };
                throw new HttpResponseException(responseMessage);
            }
            return "Total de Pedidos: " + string.Format("{0}", totalRoda) + " || Total enviados: " + string.Format("{0}", totalEnviado) + " || Total n�o enviados: " + string.Format("{0}", totalNaoEnviado); ;
        }

        /// <summary>
        /// realiza o envio do status do pedido
        /// </summary>
        /// <param name="jsonStatusPedido"></param>
        /// <param name="orderId"></param>
        /// <param name="channels"></param>
        /// <param name="fulfillment"></param>
        /// <param name="tipoEntrega"></param>
        /// <returns></returns>
        public bool EnviaReturnOMS(object jsonStatusPedido, string orderId, string channels, string fulfillment, int? tipoEntrega)
        {
            try
            {
                BeltaroOperacionalPedidoLojaPedidoController controller = new BeltaroOperacionalPedidoLojaPedidoController("");
                var encoding = new UTF8Encoding();

                // The body is the object's ToString, so a string argument is sent as the JSON text
                // itself.
                byte[] data = encoding.GetBytes(jsonStatusPedido.ToString());

                string url = null;
                // Shipment delivery posts to the treatments endpoint. Any other value, including
                // null, posts to the return endpoint.
                if (tipoEntrega == Convert.ToInt32(LX_TIPO_ENTREGA.Shipment.Value))
                {
                    url = controller._enderecoEnvioPedido + "v1/clients/" + controller._clienteID + "/channels/" + channels + "/orders/" + orderId + "/fulfillments/" + fulfillment + "/treatments/";
                }
                else
                {
                    url = controller._enderecoEnvioPedido + "v1/clients/" + controller._clienteID + "/channels/" + channels + "/orders/" + orderId + "/fulfillments/" + fulfillment + "/return/";
                }

                HttpWebRequest webRequest = WebRequest.Create(url) as HttpWebRequest;

                // Credentials come from the second instance's OMS user and password, joined with a
                // colon, encoded with Encoding.Default and then Base64.
                webRequest.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(controller._usuarioOms + ":" + controller._passwordOMS));
                webRequest.Method = "POST";
                webRequest.ContentType = "raw";
                // The second assignment replaces the first, so the request goes out as
                // application/json.
                webRequest.ContentType = "application/json";
                // The length is the UTF-8 byte count of the body, not its character count.
                webRequest.ContentLength = data.Length;

                Stream requestStream = webRequest.GetRequestStream();

                requestStream.Write(data, 0, data.Length);

                requestStream.Close();

                try
                {
                    // The response body is ignored. Any response that does not raise a
                    // WebException counts as success.
                    using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                    {
                    }
                }
                catch (WebException webEx)
                {
                    // The error body is expected to be JSON with status, code, message and errors.
                    // These fields are formatted into the message of the exception thrown.
                    using (WebResponse response = webEx.Response)
                    {
                        HttpWebResponse httpResponse = (HttpWebResponse)response;
                        var content = string.Empty;

                        using (var stream = response.GetResponseStream())
                        {
                            using (var sr = new StreamReader(stream))
                            {
                                var erro = sr.ReadToEnd();
                                dynamic json = JObject.Parse(erro);

                                content = string.Format("status: {0} - code: {1} - message: {2} - error: {3}", json.status, json.code, json.message, json.errors);
                            }
                        }

                        throw new Exception(content);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Every failure reaches the caller as an exception, so this method only ever
                // returns true.
                throw ex;
            }
        }
    }
}
