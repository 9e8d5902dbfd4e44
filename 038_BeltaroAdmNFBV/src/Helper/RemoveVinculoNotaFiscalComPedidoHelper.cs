/*
 * Wraps two booleans reporting which order links were removed into a
 * NotaFiscalEntradaRemoveVinculoPedidoResponseData, copying each value unchanged with no other
 * logic.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class RemoveVinculoNotaFiscalComPedidoHelper
    {
        public static NotaFiscalEntradaRemoveVinculoPedidoResponseData toSingleResponse(bool itemEntradaRemovido, bool itemEntradaRomaneioRemovido)
        {
            return new NotaFiscalEntradaRemoveVinculoPedidoResponseData()
            {
                vinculoItemEntradaRemovido = itemEntradaRemovido,
                vinculoItemEntradaRomaneioRemovido = itemEntradaRomaneioRemovido
            };
        }
    }
}
