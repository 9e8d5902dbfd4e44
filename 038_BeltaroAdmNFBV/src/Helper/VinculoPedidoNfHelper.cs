/*
 * Wraps a single return message string in a VinculoPedidoComNotaResponseData, passing it through
 * unchanged, including when it is null.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class VinculoPedidoNfHelper
    {
        public static VinculoPedidoComNotaResponseData toSingleResponse(string retorno)
        {
            return new VinculoPedidoComNotaResponseData()
            {
                MensagemRetorno = retorno
            };

        }
    }
}
