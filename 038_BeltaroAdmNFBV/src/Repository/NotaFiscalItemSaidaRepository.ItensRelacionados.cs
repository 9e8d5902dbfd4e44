/*
 * Finds outgoing invoice items through the relation table in two steps per query: first it
 * collects the ids of the outgoing items whose relation points at a given incoming invoice or
 * incoming item, then it loads the outgoing items that have those ids. The single-id overload only
 * wraps its id in a list.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Administrativo.BM;

namespace Beltaro.Adm.NF.BV.Repository
{
    /// <summary>
    /// The outgoing invoice items related (LNF_NOTA_FISCAL_ITEM_RELACIONADA) to incoming invoice items: the returns
    /// and symbolic invoices issued for what came in.
    /// </summary>
    public partial class NotaFiscalItemSaidaRepository
    {
        public List<LNF_NOTA_FISCAL_ITEM_SAIDA> ObterNotaFiscalItemSaidaPorNotaFiscalItemEntradaRelacionada(long idNotaFiscalEntrada)
        {
            return ObterNotaFiscalItemSaidaPorNotaFiscalItemEntradaRelacionada(new List<long> { idNotaFiscalEntrada });
        }

        /// <summary>The outgoing items related to any item of the given incoming invoices.</summary>
        public List<LNF_NOTA_FISCAL_ITEM_SAIDA> ObterNotaFiscalItemSaidaPorNotaFiscalItemEntradaRelacionada(List<long> idNotaFiscalEntrada)
        {
            try
            {
                // This stays an IQueryable and is never loaded, so the next statement runs it as a
                // subquery in one database call. An outgoing item related several times still
                // comes back once, because Contains only tests membership.
                var idsItens = DbContext.LNF_NOTA_FISCAL_ITEM_RELACIONADA
                    .Where(r => r.ID_NOTA_FISCAL_ITEM_SAIDA != null && r.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA != null
                        && idNotaFiscalEntrada.Contains(r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.ID_NOTA_FISCAL_ENTRADA))
                    .Select(r => r.ID_NOTA_FISCAL_ITEM_SAIDA.Value);
                return DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(i => idsItens.Contains(i.ID_NOTA_FISCAL_ITEM_SAIDA)).ToList();
            }
            finally
            {
                // The context is cleared even when the query throws. The ToList above has already
                // run by then.
                DbContext = null;
            }
        }

        /// <summary>The outgoing items related to the given incoming items.</summary>
        public List<LNF_NOTA_FISCAL_ITEM_SAIDA> ObterNotaFiscalItemSaidaPorNotaFiscalItemEntrada(List<long> idNotaFiscalItemEntrada)
        {
            try
            {
                // Matches the incoming item id on the relation row itself, with no join to the
                // incoming item's invoice as the invoice-based overload needs.
                var idsItens = DbContext.LNF_NOTA_FISCAL_ITEM_RELACIONADA
                    .Where(r => r.ID_NOTA_FISCAL_ITEM_SAIDA != null && r.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA != null
                        && idNotaFiscalItemEntrada.Contains(r.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA.Value))
                    .Select(r => r.ID_NOTA_FISCAL_ITEM_SAIDA.Value);
                return DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(i => idsItens.Contains(i.ID_NOTA_FISCAL_ITEM_SAIDA)).ToList();
            }
            finally
            {
                DbContext = null;
            }
        }
    }
}
