/*
 * Posts a filial-id request as JSON to the stock service's consignment endpoint through the
 * inherited HTTP client and returns the deserialized SaldoSKU list, blocking until the reply
 * arrives. A non-success status raises an exception built from the response body, so callers
 * either get the parsed response or an exception.
 */
using System;
using Beltaro.Tools;
using System.Net.Http;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request.SaldoSKU;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.SaldoSKU;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Client.Controllers
{
    public class BeltaroOperacionalEstoqueRomaneio: BeltaroClientApiController
        {
        public BeltaroOperacionalEstoqueRomaneio (string serviceBusAddress)
            : base(serviceBusAddress)
        {
        }

        public SaldoSKUSimpleListResponse EstoqueConsignado (SaldoSKUIdFilialRequest request)
        {
            SaldoSKUSimpleListResponse resultado = null;
            // Result waits synchronously, and the request object is serialized as the JSON body as
            // it stands.
            var response = _client.PostAsJsonAsync("BeltaroOperacionalEstoqueRomaneio/EstoqueConsignado", request).Result;
            if (response.IsSuccessStatusCode)
                resultado = response.Content.ReadAsAsync<SaldoSKUSimpleListResponse>().Result;
            else
            {
                // The same error path as the reprocessing client: the body text goes through
                // WebClientHelper into a plain Exception, so this branch never returns the null
                // initial value.
                var task = response.Content.ReadAsStringAsync();
                task.Wait();
                throw new System.Exception(WebClientHelper.GetResponseErrorMessage(task.Result));
            }
            return resultado;
        }
    }

}
