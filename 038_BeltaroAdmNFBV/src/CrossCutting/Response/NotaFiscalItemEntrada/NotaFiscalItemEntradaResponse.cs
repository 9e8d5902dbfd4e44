/*
 * Single-item response whose payload is the inbound note item data type.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.CrossCutting.Base;

namespace Beltaro.Adm.NF.BV.CrossCutting.Response.NotaFiscalItemEntrada
{
    public class NotaFiscalItemEntradaResponse: SingleResponse<NotaFiscalItemEntradaResponseData>
    {
    }
}
