/*
 * Wraps a single return message in a NotaFiscalItemEntradaSimpleResponseData, storing the string
 * unchanged, so null or empty text passes straight through to ReturnMessage.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.CrossCutting.Response.NotaFiscalItemEntrada;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class NotaFiscalItemEntradaHelper
    {
        public static NotaFiscalItemEntradaSimpleResponseData toSingleResponseMessage(string retorno)
        {

            var resultado = new NotaFiscalItemEntradaSimpleResponseData
            {
                ReturnMessage = retorno,
            };

            return resultado;
        }
    }
}
