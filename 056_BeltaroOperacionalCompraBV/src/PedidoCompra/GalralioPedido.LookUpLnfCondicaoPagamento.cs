// The order screen's payment-term lookup rule, as the order-products screen's order view holds it (GalralioPedido.7):
// the rule runs there and its rows come back as this screen's lookup rows.
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    public partial class GalralioPedido : Entity
    {
        /// <summary>
        /// Replaces searchDefinition with a materialized list of payment terms (the order-products screen's rule): the
        /// rows carry the term's id, code and description.
        /// </summary>
        public static void OnLookingUpLookUpLnfCondicaoPagamento(ref IQueryable<LookUpLnfCondicaoPagamento> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            IQueryable<PedidoCompraProduto.LookUpLnfCondicaoPagamento> terms = searchDefinition;
            PedidoCompraProduto.GalralioPedido.OnLookingUpLookUpLnfCondicaoPagamento(ref terms, propertyName, entitySearch);
            searchDefinition = terms.AsEnumerable().Select(t => new LookUpLnfCondicaoPagamento
            {
                IdCondicaoPagamento = t.IdCondicaoPagamento,
                CodigoCondPagto = t.CodigoCondPagto,
                DescCondicaoPgto = t.DescCondicaoPgto
            }).ToList().AsQueryable();
        }
    }
}
