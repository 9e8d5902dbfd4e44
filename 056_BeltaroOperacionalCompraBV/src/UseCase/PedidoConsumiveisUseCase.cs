/*
 * Fetches and submits consumables orders over HTTP to a caller-supplied URL, with an optional
 * bearer token. Each method creates its own HttpClient and treats only status 200 as success. On
 * success it deserializes the body with Newtonsoft.Json into the response's Data. Any other status
 * throws a WebException carrying the response body, which the catch block rewraps with a
 * Portuguese context message.
 */
using Beltaro.Operacional.Compra.BV.CrossCutting.Request;
using Beltaro.Operacional.Compra.BV.CrossCutting.Response;
using Beltaro.Operacional.Compra.BV.UseCase.Contracts;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Beltaro.Operacional.Compra.BV.UseCase
{
    public class PedidoConsumiveisUseCase : IPedidoConsumiveisUseCase
    {
        public async Task<PedidoConsumiveisResponse> GetPedidosConsumeveis(string url, string token)
        {
            try
            {
                PedidoConsumiveisResponse response = new PedidoConsumiveisResponse();
                // Sets the process-wide ServicePointManager protocol to TLS 1.2, so it affects
                // every later connection in the application, not just this client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                using (var client = new HttpClient())
                {
                    // A null or empty token sends the request with no Authorization header.
                    if (!String.IsNullOrEmpty(token))
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

                    // Blocks on .Result, so a transport failure surfaces as an AggregateException,
                    // which the WebException catch below does not handle.
                    using (HttpResponseMessage resp = client.GetAsync(url).Result)
                    {
                        // Only 200 counts as success; other 2xx codes such as 201 or 204 fall into
                        // the else branch and throw.
                        if (resp.StatusCode == HttpStatusCode.OK)
                        {
                            string ret = await resp.Content.ReadAsStringAsync();
                            response.Data = JsonConvert.DeserializeObject<PedidoConsumiveisResponseData>(ret);
                            response.Success = true;
                        }
                        else
                        {
                            string ret = await resp.Content.ReadAsStringAsync();
                            // The raw response body becomes the exception message so the catch
                            // block can prefix it.
                            throw new WebException(ret);
                        }
                    }
                }

                return response;
            }
            catch (WebException ex)
            {
                // Only the message is kept; the original exception is not attached as
                // InnerException, and JSON deserialization errors are not caught here.
                throw new WebException("Falha ao buscar os pedidos de consumíveis no Beltaro ERP, erro: " + ex.Message);
            }
        }

        public async Task<PedidoConsumivelResponse> PostPedidosConsumeveis(PedidoConsumiveisRequest requestPedido, string url, string token)
        {
            try
            {
                PedidoConsumivelResponse response = new PedidoConsumivelResponse();

                // Only requestPedido.Data is serialized, with default serializer settings; a null
                // requestPedido throws NullReferenceException here.
                JsonSerializer serializer = JsonSerializer.Create();
                StringWriter stringWriter = new StringWriter();
                serializer.Serialize(stringWriter, requestPedido.Data);
                string json = stringWriter.ToString();
            
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                using (var client = new HttpClient())
                {
                    if (!String.IsNullOrEmpty(token))
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

                    // The body is sent as UTF-8 JSON, with the same blocking call and status rules
                    // as the GET method.
                    using (HttpResponseMessage resp = client.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json")).Result)
                    {
                        if (resp.StatusCode == HttpStatusCode.OK)
                        {
                            string ret = await resp.Content.ReadAsStringAsync();
                            response.Data = JsonConvert.DeserializeObject<PedidoConsumivelResponseData>(ret);
                            response.Success = true;
                        }
                        else
                        {
                            string ret = await resp.Content.ReadAsStringAsync();
                            throw new WebException(ret);
                        }
                    }
                }

                return response;

            }
            catch (WebException ex)
            {
                // Rewraps the error the same way as the GET method, with a prefix for a failed
                // inclusion.
                throw new WebException("Falha ao incluir o pedido de consumíveis no Beltaro ERP, erro: " + ex.Message);
            }
        }
    }
}
