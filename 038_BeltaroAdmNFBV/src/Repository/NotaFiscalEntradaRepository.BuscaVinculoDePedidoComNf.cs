using System.Linq;
using Beltaro.Adm.NF.BV.Models;

namespace Beltaro.Adm.NF.BV.Repository
{
    public partial class NotaFiscalEntradaRepository
    {
        /// <summary>
        /// The first item of the inbound invoice that names a purchase order (its order and order item numbers);
        /// null when no item of the invoice is linked to an order.
        /// </summary>
        public ItemNotaVinculadoAoPedido BuscaVinculoDePedidoComNf(int idNfEntrada)
        {
            return DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA
                .Where(i => i.ID_NOTA_FISCAL_ENTRADA == idNfEntrada && i.NUMERO_PEDIDO != null)
                .OrderBy(i => i.ID_NOTA_FISCAL_ITEM_ENTRADA)
                .Select(i => new ItemNotaVinculadoAoPedido
                {
                    NumeroPedido = i.NUMERO_PEDIDO,
                    NumeroPedidoItem = i.NUMERO_PEDIDO_ITEM
                })
                .FirstOrDefault();
        }
    }
}
