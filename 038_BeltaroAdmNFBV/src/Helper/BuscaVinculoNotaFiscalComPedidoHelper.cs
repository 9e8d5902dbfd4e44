/*
 * Wraps a yes/no answer about whether an incoming invoice is linked to an order in the response
 * object the service returns.
 */
namespace Beltaro.Adm.NF.BV.Helper
{
    public static class BuscaVinculoNotaFiscalComPedidoHelper
    {
        #region ToReponse

        /// <summary>
        /// Each call builds a new response, so callers never share an instance.
        /// </summary>
        public static Beltaro.Adm.NF.BV.CrossCutting.Response.NotaFiscalEntradaVinculoPedidoResponseData
                                                toSingleResponse(bool notaVinculada)
        {   
            return new Beltaro.Adm.NF.BV.CrossCutting.Response.NotaFiscalEntradaVinculoPedidoResponseData()
            {
                EhNotaVinculadaComPedido = notaVinculada
            };
        }

        #endregion
    }
}
