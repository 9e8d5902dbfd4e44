using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Beltaro.Operacional.BM.Rules.Compras
{
    /// <summary>
    /// Reads the purchase orders that RegraPedido projects onto the cash flow.
    /// </summary>
    public class RepositorioPedido
    {
        private readonly BeltaroOperacional _contexto;

        public RepositorioPedido(BeltaroOperacional contexto)
        {
            _contexto = contexto;
        }

        /// <summary>The branches (as PFJ) whose CNPJ is in the list; the CNPJ is compared as stored.</summary>
        public List<TBC_PFJ> GetFiliais(List<string> lstCnpjFilial)
        {
            var cnpjs = lstCnpjFilial ?? new List<string>();
            return _contexto.TBC_PFJ.Where(w => cnpjs.Contains(w.CNPJ_CPF) && _contexto.TBC_FILIAL.Any(f => f.ID_FILIAL_PFJ == w.ID_PFJ)).ToList();
        }

        /// <summary>
        /// Items still to be delivered (QTDE_ENTREGAR above zero) of the orders of the given branches, with their
        /// order, store and supplier loaded.
        /// </summary>
        public List<GALRALIO_PEDIDO_ITEM> GetItensPedidoFluxoCaixa(List<int> filiais)
        {
            return _contexto.GALRALIO_PEDIDO_ITEM
                .Include(i => i.GALRALIO_PEDIDO.LJV_LOJA)
                .Include(i => i.GALRALIO_PEDIDO.TBC_FORNECEDOR)
                .Where(w => filiais.Contains(w.GALRALIO_PEDIDO.ID_FILIAL_PEDIDO) && w.QTDE_ENTREGAR > 0)
                .ToList();
        }

        public List<LNF_CONDICAO_PAGAMENTO> GetCondicaoPagamento(List<int> idsCondicaoPagamento)
        {
            return _contexto.LNF_CONDICAO_PAGAMENTO.Where(w => idsCondicaoPagamento.Contains(w.ID_CONDICAO_PAGAMENTO)).ToList();
        }
    }
}
