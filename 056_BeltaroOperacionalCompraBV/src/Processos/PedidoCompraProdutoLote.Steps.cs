// The order-products batch's steps that CriarPedidoCompraProdutoEmLote calls: the same order and items as the
// order batch (PedidoCompraLote) builds, with the critiques in this screen's view (PedidoCompraProduto.CriticasSKU).
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Compra.BV.PedidoCompraProduto;

namespace Beltaro.Operacional.Compra.BV.Processos
{
    public partial class PedidoCompraProdutoLote
    {
        /// <summary>The order of a batch row, built as the order batch builds it (PedidoCompraLote.GerarPedidoCompra).</summary>
        public GALRALIO_PEDIDO GerarPedidoCompraProduto(GALRALIO_PEDIDO_LOTE pedidoLote)
        {
            return new PedidoCompraLote().GerarPedidoCompra(pedidoLote);
        }

        /// <summary>The batch row's lines added to its order as the order batch adds them (PedidoCompraLote.CriarPedidoCompra_ItemEmLote).</summary>
        public Tuple<List<CriticasSKU>, bool, string> CriarPedidoCompraProduto_ItemEmLote(GALRALIO_PEDIDO_LOTE pedidoLote, GALRALIO_PEDIDO pedido)
        {
            var resultado = new PedidoCompraLote().CriarPedidoCompra_ItemEmLote(pedidoLote, pedido);
            var criticas = resultado.Item1.Select(c => new CriticasSKU(true) { CodSku = c.CodSku, QtdePedido = c.QtdePedido, DescProblema = c.DescProblema, IdGalralioPedido = c.IdGalralioPedido }).ToList();
            return Tuple.Create(criticas, resultado.Item2, resultado.Item3);
        }
    }
}
