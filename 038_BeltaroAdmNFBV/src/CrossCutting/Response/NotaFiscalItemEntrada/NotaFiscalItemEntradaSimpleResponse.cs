/*
 * Single-item response whose only payload is a returned message.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.NotaFiscalItemEntrada
{
    public class NotaFiscalItemEntradaSimpleResponse: SingleResponse<NotaFiscalItemEntradaSimpleResponseData>
    {
    }
}
