/*
 * Asks the stock service, through an HTTP GET on the client inherited from
 * BeltaroClientApiController, to reprocess the balance for a SKU and warehouse, blocking the
 * calling thread until the reply arrives. A success status ends the call with the body ignored,
 * and any other status becomes an exception carrying the server's error text.
 */
using System;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV.AtualizacaoSaldoEstoque;
using System.Net.Http;
using System.Globalization;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.Client.Controllers
{
    public class BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque: BeltaroClientApiController
        {
        public BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque (string serviceBusAddress)
            : base(serviceBusAddress)
        {
        }

        public void ReprocessaSaldoEstoque (Int32? idSku, Int32? idStkDeposito)
        {
            // Absent ids become empty query values, so idSku 15 with no warehouse gives
            // ?idSku=15&idStkDeposito=, and invariant culture keeps the numbers free of locale
            // formatting.
            var response = _client.GetAsync($"BeltaroOperacionalEstoqueAtualizacaoSaldoEstoque/ReprocessaSaldoEstoque?idSku={(!idSku.HasValue ? String.Empty : idSku.Value.ToString(CultureInfo.InvariantCulture))}&idStkDeposito={(!idStkDeposito.HasValue ? String.Empty : idStkDeposito.Value.ToString(CultureInfo.InvariantCulture))}").Result;
            if (!response.IsSuccessStatusCode)
            {
                // The error body is read synchronously and turned into a message by
                // WebClientHelper before a plain Exception is thrown.
                var task = response.Content.ReadAsStringAsync();
                task.Wait();
                throw new System.Exception(WebClientHelper.GetResponseErrorMessage(task.Result));
            }
        }
    }
}
