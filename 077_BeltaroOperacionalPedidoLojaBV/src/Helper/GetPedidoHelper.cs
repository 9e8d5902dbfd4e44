/*
 * Turns a list of numeric order ids into a PedidoOMSListResponse with one Data entry per id. A
 * null or empty input gives an empty Data list, never a null one.
 */
using Beltaro.Operacional.PedidoLoja.BV.CrossCutting.Response;
using System.Collections.Generic;

namespace Beltaro.Operacional.PedidoLoja.BV.Helper
{
    public static class GetPedidoHelper
    {
        public static PedidoOMSListResponse ToListResponse(List<long> idsPedidosOMS)
        {
            if (idsPedidosOMS != null && idsPedidosOMS.Count > 0)
            {

                PedidoOMSListResponse resp = new PedidoOMSListResponse
                {
                    Data = new List<PedidoOMSResponseData>()
                };
                // Ids of zero or less become null through ToResponseData, so Data keeps the
                // input's count and order but can hold null entries. For example, [5, 0] gives
                // [{IdPedidoOMS=5}, null].
                idsPedidosOMS.ForEach(x => resp.Data.Add(ToResponseData(x)));

                return resp;
            }
            else
            {
                return new PedidoOMSListResponse
                {
                    Data = new List<PedidoOMSResponseData>()
                };
            }
        }

        public static PedidoOMSResponseData ToResponseData(long idPedidoOMS)
        {
            if (idPedidoOMS > 0)
            {
                return new PedidoOMSResponseData
                {
                    IdPedidoOMS = idPedidoOMS
                };
            }
            else
            {
                return null;
            }
        }
    }
}
