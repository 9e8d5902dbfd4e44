/*
 * Sends orders and order-status updates to the OMS over HTTP, and tells whether an order item is a
 * gift or prize. EnviarPedido POSTs a whole order to the channel's orders endpoint. EnviaStatusOMS
 * PUTs one status to an order fulfillment and keeps the order's OMS failure flag in step with the
 * outcome. Both take the service address, client id and Basic credentials from a fresh controller
 * instance, log through PedidoOmsInsert, and turn an OMS error body into an exception that is
 * logged and rethrown.
 */
using Breeze.WebApi2;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Base;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Data;
using Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain;
using Beltaro.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.IO;
using System.Net;
using System.Text;
using System.Data.Entity;
using System.Data;
using System.Web.Http;
using Beltaro.Business.Tools;

using static Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Domain.PedidoOms;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.Controllers
{
    public partial class BeltaroOperacionalPedidoLojaPedidoController : ApiController
    {
        /// <summary>
        /// Returns false without sending or logging when a guard skips the status; returns true
        /// after a successful PUT; otherwise throws.
        /// </summary>
        public bool EnviaStatusOMS(BM.LJV_PEDIDO pedido, Object jsonStatusPedido, string orderId, string fulfillment, string status, string channelId)
		{
			CreateServicePointManager();

			var idPedido = pedido.ID_PEDIDO;
			var channel = pedido.CHANNEL_ID;

			// The order's own CHANNEL_ID wins, and the channelId argument is used only when the
			// order has none.
			if(channel.IsNullOrEmpty() && !(channelId.IsNullOrEmpty())) channel = channelId;

			bool? indica_pronto = pedido.INDICA_PRONTO;

			try
			{
				// A BILLING_CONFIRMATION for an order already marked ready is skipped.
				if (status.Equals("BILLING_CONFIRMATION") && indica_pronto == true) return false;

				//Caso o pedido tenha ainda na LJV_Pedidos indica_encerrado diferente de null, saímos do método pois não devemos enviar o status para OMS novamente
				if ((status == "PICKUP_PAID" || status == "BILLED") && pedido.INDICA_ENCERRADO && pedido.ATUALIZADO_OMS) return false;

                PedidoOmsInsert.GravaLogPedido(bm, idPedido, jsonStatusPedido.ToString());
				// The instance is built only to read the configured address, client id and OMS
				// credentials.
				var enviaStatusOms = new BeltaroOperacionalPedidoLojaPedidoController("");
                var encoding = new UTF8Encoding();
				var bodyJsonStatusPedido = encoding.GetBytes(jsonStatusPedido.ToString());

				// For example, channel "site", order "123", fulfillment "F1" and status "BILLED"
				// give the address followed by
				// v1/clients/{client}/channels/site/orders/123/fulfillments/F1/status/BILLED.
				string urlHikariStatus = enviaStatusOms._enderecoEnvioPedido + "v1/clients/" + enviaStatusOms._clienteID + "/" +
										"channels/" + channel + "/" +
										"orders/" + orderId + "/" +
										"fulfillments/" + fulfillment + "/" +
										"status/" + status;

				var wrStatus = WebRequest.Create(urlHikariStatus) as HttpWebRequest;
				// Basic authentication is the Base64 of "user:password", encoded with the system
				// default code page.
				wrStatus.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.Default.GetBytes(enviaStatusOms._usuarioOms + ":" + enviaStatusOms._passwordOMS));
				wrStatus.Method = "PUT";
				wrStatus.ContentType = "raw";
				wrStatus.ContentType = "application/json";
				wrStatus.ContentLength = bodyJsonStatusPedido.Length;

				// The body must be fully written and the stream closed before GetResponse sends
				// the request.
				var streamStatus = wrStatus.GetRequestStream();
				streamStatus.Write(bodyJsonStatusPedido, 0, bodyJsonStatusPedido.Length);
				streamStatus.Close();

				try
				{
					var respHttpStatus = (HttpWebResponse)wrStatus.GetResponse();
					respHttpStatus.Close();

					if (pedido.INDICA_FALHA_STATUS_OMS == false || !pedido.INDICA_FALHA_STATUS_OMS.IsNullOrEmpty())
						atualizaStatusPedido.IndicaFalhaStatusOMSFalse(pedido, bm);
				}
				catch (WebException ex)
				{
					using (WebResponse response = ex.Response)
					{
						// An error response marks the order as having a failed OMS status before
						// the body is read.
						if (pedido.INDICA_FALHA_STATUS_OMS != false || pedido.INDICA_FALHA_STATUS_OMS.IsNullOrEmpty())
							atualizaStatusPedido.IndicaFalhaStatusOMSTrue(pedido, bm);

						var httpResponse = (HttpWebResponse)response;
						string erroLiberarPedidoHikari = string.Empty;

						using (Stream data = response.GetResponseStream())
						{
							using (var reader = new StreamReader(data))
							{
								var text = reader.ReadToEnd();
								dynamic jsonObject = JObject.Parse(text);

								#region :: VERIFICA SE STATUS(CANCELED) JÁ FOI ENVIADO PARA OMS E NÃO ENVIA STATUS NOVAMENTE

								// An error that mentions a transition "from CANCELED to" shows the
								// OMS already holds the order as canceled, so this is recorded on
								// the order and saved at once.
								bool statusContainsCanceledFromFinish = jsonObject.errors.ToString().Contains("from CANCELED to");
								if (statusContainsCanceledFromFinish)
								{
									pedido.INDICA_CANCELADO_OMS = true;
									
                                    bm.SaveChanges();
								}

								#endregion

								erroLiberarPedidoHikari = string.Format("status: {0} - code: {1} - message: {2} - error: {3}", jsonObject.status, jsonObject.code, jsonObject.message, jsonObject.errors);
							}
						}
						// The formatted error goes to the outer catch, which logs it and marks the
						// failure again before rethrowing.
						throw new Exception(erroLiberarPedidoHikari);
					}
				}

                // Reached only when GetResponse succeeded, since every error path ends in a throw.
                PedidoOmsInsert.GravaLogPedido(bm, idPedido, "(EnviaStatusOMS) Status '" + status + "' enviado com sucesso para OMS.");

                return true;
			}
			catch (Exception ex)
			{
                PedidoOmsInsert.GravaLogPedido(bm, idPedido, "(EnviaStatusOMS) Problema no envio de status para OMS: " + ex.ToString());

                if (pedido.INDICA_FALHA_STATUS_OMS != false || pedido.INDICA_FALHA_STATUS_OMS.IsNullOrEmpty())
					atualizaStatusPedido.IndicaFalhaStatusOMSTrue(pedido, bm);

                throw ex;
			}
		}

        /// <summary>
        /// Returns true when the OMS accepts the order; every failure ends in an exception, so
        /// false is never returned.
        /// </summary>
        public bool EnviarPedido(long idPedido, Object jsonPedido, string channel, string orderId, string channelId)
        {
			// These ServicePointManager settings apply to the whole process, not just this
			// request.
			ServicePointManager.Expect100Continue = true;
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

			try
			{
				// The channel argument is used first and channelId is the fallback. With neither,
				// the method fails before any request is made.
				if (channel.IsNullOrEmpty() && !(channelId.IsNullOrEmpty())) channel = channelId;
				else if (channel.IsNullOrEmpty() && channelId.IsNullOrEmpty()) throw new Exception("CHANNEL_ID do Pedido não preenchido.");

				channel = channel.ToLower();

				var enviaPedido = new BeltaroOperacionalPedidoLojaPedidoController("");

				var authInfo = Convert.ToBase64String(Encoding.Default.GetBytes(enviaPedido._usuarioOms + ":" + enviaPedido._passwordOMS));
				// Null properties are left out of the body, and the indented text is also what
				// gets logged.
				var json = JsonConvert.SerializeObject(jsonPedido, Formatting.Indented, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

				// A failure while logging is swallowed so it cannot stop the order from being
				// sent.
				try
				{
                    PedidoOmsInsert.GravaLogPedidosOMS(bm, idPedido, orderId, DateTime.Now, json, "EnviarPedido", "008: JSON antes de enviar pedido", "JSON antes do envio");
				}
                catch (Exception) { }

                var encoding = new UTF8Encoding();
				var bodyJson = encoding.GetBytes(json.ToString());

				string urlHikari = enviaPedido._enderecoEnvioPedido + "v1/clients/" + enviaPedido._clienteID + "/channels/" + channel + "/orders";

				var wr = WebRequest.Create(urlHikari) as HttpWebRequest;
				wr.Headers.Add("Authorization", "Basic " + authInfo);
				wr.Method = "POST";
				wr.ContentType = "application/json";
				wr.ContentLength = bodyJson.Length;

				var stream = wr.GetRequestStream();
				stream.Write(bodyJson, 0, bodyJson.Length);
				stream.Close();

				try
				{
					var respHttp = (HttpWebResponse)wr.GetResponse();
					respHttp.Close();
				}
				catch (WebException ex)
				{
					using (WebResponse response = ex.Response)
					{
						var httpResponse = (HttpWebResponse)response;
						string erroLiberarPedidoHikari = string.Empty;

						using (Stream data = response.GetResponseStream())
						using (var reader = new StreamReader(data))
						{
							var text = reader.ReadToEnd();
							dynamic jsonObject = JObject.Parse(text);
							erroLiberarPedidoHikari = string.Format("status: {0} - code: {1} - message: {2} - error: {3}", jsonObject.status, jsonObject.code, jsonObject.message, jsonObject.errors);
						}

						try
						{
                            // This log holds only the WebException message; the parsed OMS error
                            // detail goes into the exception thrown below.
                            PedidoOmsInsert.GravaLogPedidosOMS(bm, idPedido, orderId, DateTime.Now, ex.Message, "EnviarPedido", "Erro: erro na resposta da OMS", "Erro");
						}
                        catch (Exception) { }
                        
                        // The outer catch logs this error a second time, under the "before
                        // sending" label, and then rethrows it.
                        throw new Exception(erroLiberarPedidoHikari);
					}
				}
			}
			catch (Exception ex)
			{
                PedidoOmsInsert.GravaLogPedidosOMS(bm, idPedido, orderId, DateTime.Now, ex.ToString(), "EnviarPedido", "Erro: erro antes de tentar enviar pedido", "Erro");
				throw ex;
			}
            
			return true;
		}

        /// <summary>
        /// The item counts as a gift when it is flagged as a free gift or its acquisitionType is
        /// "PRIZE". A null item, or null extensionAttributes, gives false.
        /// </summary>
        public bool VerificaBrinde(Domain.PedidoOms.Item item)
        {
            bool brinde = false;
            bool premio = false;

            if (item?.extensionAttributes?.isFreeGift == true) brinde = true;
			// With a null item the null-conditional chain yields null, so the == true test fails
			// before item.acquisitionType is dereferenced.
			if (!item?.acquisitionType.IsNullOrEmpty() == true && item.acquisitionType == "PRIZE") premio = true;
            return premio || brinde;
        }
    }
}
