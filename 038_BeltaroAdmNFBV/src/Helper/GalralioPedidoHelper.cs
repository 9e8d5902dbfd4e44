/*
 * Turns GalralioPedido records into response objects: ToListResponse maps each list entry through
 * the ToResponse extension, which copies branch, supplier, status description and order number,
 * and wraps the results in Data.
 */
using System.Collections.Generic;
using System.Linq;

using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Models;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class GalralioPedidoHelper
    {
        public static PedidoListResponse ToListResponse(List<GalralioPedido> pedido)
        {
            return new PedidoListResponse()
            {
                Data = pedido.Select(c => c.ToResponse()).ToList()
            };
        }
        public static PedidoResponseData ToResponse(this GalralioPedido pedido)
        {
            // Because of this null return, a null list entry becomes a null item in Data. A null
            // list passed to ToListResponse makes Select throw ArgumentNullException instead.
            if (pedido == null) return null;

            return new PedidoResponseData()
            {
                CodFilial = pedido.CodFilial,
                CodFornecedor = pedido.CodFornecedor,
                DescStatus = pedido.DescStatus,
                NumeroPedido = pedido.NumeroPedido
            };
        }
    }
}
