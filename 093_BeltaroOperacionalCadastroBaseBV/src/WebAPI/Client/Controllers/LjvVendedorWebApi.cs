/*
 * Calls seller endpoints on a remote Web API over HTTP and blocks the calling thread until each
 * reply arrives. The base controller is built from a service bus address and supplies the shared
 * _client used by every method. Each method sends its request and waits on .Result. On a success
 * status it reads the body as the expected type; on any other status it reads the body as text and
 * throws an Exception whose message WebClientHelper extracts from that text.
 */
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.Client.Controllers
{
    using System;
    using System.Net.Http;
    using Beltaro.Tools;
    using Beltaro.Operacional.CadastroBase.BV.Vendedor;
    using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Request;
    using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response;

    public class LjvVendedorWebApi : BeltaroClientApiController
    {
        /// <summary>
        /// The address is handed straight to the base class, which is where _client is created.
        /// </summary>
        public LjvVendedorWebApi(string serviceBusAddress)
            : base(serviceBusAddress)
        {
        }

        /// <summary>
        /// Busca Ljv Vendedor
        /// </summary>
        /// <param name="requestID">Id da Request</param>
        public LjvVendedorResult GetLjvVendedor(int requestID)
        {
            LjvVendedorResult returnedValue = null;
            // Invariant culture formats the id as plain ASCII digits, for example 42 or -7,
            // whatever the thread culture is.
            HttpResponseMessage response = _client.GetAsync("api/LjvVendedorWebApi/GetLjvVendedor?requestID=" + requestID.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? "").Result;
            if (response.IsSuccessStatusCode)
            {
                // ReadAsAsync picks a formatter from the response content type and blocks on
                // .Result until the body is deserialized.
                returnedValue = response.Content.ReadAsAsync<LjvVendedorResult>().Result;
            }
            else
            {
                // The error body is read fully before throwing so that the server's message
                // reaches the caller instead of only the status code.
                var readTask = response.Content.ReadAsStringAsync();
                readTask.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(readTask.Result));
            }
            return returnedValue;
        }

        /// <summary>
        /// Atualiza LjvVendedor
        /// </summary>
        /// <param name="requests">Objetos do contrato que serão atualizados</param>
        public bool SubmitLjvVendedor(System.Collections.Generic.List<LjvVendedor> requests)
        {
            bool returnedValue = false;
            // PostAsJsonAsync serializes the whole list into one JSON body, so every seller in it
            // goes in a single request.
            HttpResponseMessage response = _client.PostAsJsonAsync("api/LjvVendedorWebApi/SubmitLjvVendedor", requests).Result;
            if (response.IsSuccessStatusCode)
            {
                // The boolean comes from the server's response body, not from the HTTP status, so
                // a success status can still yield false.
                returnedValue = response.Content.ReadAsAsync<Boolean>().Result;
            }
            else
            {
                var readTask = response.Content.ReadAsStringAsync();
                readTask.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(readTask.Result));
            }
            return returnedValue;
        }

        /// <summary>
        /// Responsável por fazer o processo de apenas atualizar o identificador para
        /// trabalhar com self checkout visto que não faz sentido conflito no mesmo.
        /// </summary>
        /// <param name="request">Contem o objeto de vendedor com os dados necessários para realizar o processo.</param>
        public LjvVendedorResponse AtualizaIdentificadorSelfCheckout(LjvVendedorListSimpleRequest request)
        {
            LjvVendedorResponse returnedValue = null;
            // The request object is posted as JSON, and a non-success status throws before any
            // response object is built.
            HttpResponseMessage response = _client.PostAsJsonAsync("api/LjvVendedorWebApi/AtualizaIdentificadorSelfCheckout", request).Result;
            if (response.IsSuccessStatusCode)
            {
                returnedValue = response.Content.ReadAsAsync<LjvVendedorResponse>().Result;
            }
            else
            {
                var readTask = response.Content.ReadAsStringAsync();
                readTask.Wait();
                throw new Exception(WebClientHelper.GetResponseErrorMessage(readTask.Result));
            }
            return returnedValue;
        }

    }
}
