/*
 * Narrows two status lookup queries to active entries whose status code is one of three forecast
 * values, each method replacing the caller's query through its ref parameter.
 */
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    public partial class GalralioPedidoItem
    {
        public static void OnLookingUpLookUpGalralioPedidoStatus(ref IQueryable<LookUpGalralioPedidoStatus> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Where adds to the incoming query, so earlier filters still apply, and the ref
            // assignment hands the narrowed query back; an entry is kept only if it is flagged as
            // an order status, not inactive, and its code equals one of the three forecast enum
            // values.
            searchDefinition = searchDefinition.Where(w => w.IndicaStatusPedido == true && w.Inativo == false 
                && (w.LxStatusGalralioPedido == (int)BeltaroStatusGalralioPedido.PrevisaoAparte || w.LxStatusGalralioPedido == (int)BeltaroStatusGalralioPedido.PrevisaoConsumidor || w.LxStatusGalralioPedido == (int)BeltaroStatusGalralioPedido.PrevisaoEntrega));
        }

        public static void OnLookingUpLookUpGalralioPedidoStatusItem(ref IQueryable<LookUpGalralioPedidoStatusItem> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Uses the same three-status rule as the order lookup, but tests IndicaStatusItem
            // instead of IndicaStatusPedido.
            searchDefinition = searchDefinition.Where(w => w.IndicaStatusItem == true && w.Inativo == false 
                && (w.LxStatusGalralioPedido == (int)BeltaroStatusGalralioPedido.PrevisaoAparte || w.LxStatusGalralioPedido == (int)BeltaroStatusGalralioPedido.PrevisaoConsumidor || w.LxStatusGalralioPedido == (int)BeltaroStatusGalralioPedido.PrevisaoEntrega));
        }
    }
}
