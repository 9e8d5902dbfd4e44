/*
 * Fills the lookup of payment conditions by replacing the caller's query, passed by ref, with a
 * list built from the database. Branch, store and supplier ids are read from the search, and their
 * expressions are marked excluded so the generic filter does not apply them as columns. The
 * expressions still in force become a dynamic Where string with parameters over the payment
 * condition table, which is joined to its filter table. When all three ids are present, the rows
 * are narrowed in memory by scope, status and activation window, then grouped per condition and
 * ordered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    public partial class GalralioPedido : Entity
    {
        public static void OnLookingUpLookUpLnfCondicaoPagamento(ref IQueryable<LookUpLnfCondicaoPagamento> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Each value may hold comma-separated ids, so "3,5" gives {3, 5}; an empty value gives
            // null, and a part that is not a number makes Convert.ToInt32 throw.
            int[] idsFilialPfj = entitySearch.GetExpressionValue("IdFilialPfj").IsNullOrEmpty() ? null : entitySearch.GetExpressionValue("IdFilialPfj").ToString().Split(',').Select(n => Convert.ToInt32(n)).ToArray();
            int[] idsLoja = entitySearch.GetExpressionValue("IdLoja").IsNullOrEmpty() ? null : entitySearch.GetExpressionValue("IdLoja").ToString().Split(',').Select(n => Convert.ToInt32(n)).ToArray();
            int[] idsFornecedor = entitySearch.GetExpressionValue("IdFornecedor").IsNullOrEmpty() ? null : entitySearch.GetExpressionValue("IdFornecedor").ToString().Split(',').Select(n => Convert.ToInt32(n)).ToArray();
            // The activation window below is checked against the local clock at the moment of the
            // lookup.
            DateTime dataPedido = DateTime.Now;
          
            #region Função auxiliar para a geração do sql

            // The return value is always false and is never read; the delegate is used only to set
            // Excluded flags.
            Func<EntitySearch, int, bool> isExpressionWithName = delegate(EntitySearch entitySearchParameter, int index)
            {
                // A match excludes the named expression and the two after it, plus a fourth if one
                // exists, so at least two expressions must follow the name.
                if (entitySearchParameter.Expressions[index].Value.ToString() == "IdFilialPfj")
                {
                    entitySearchParameter.Expressions[index].Excluded = true;
                    entitySearchParameter.Expressions[index + 1].Excluded = true;
                    entitySearchParameter.Expressions[index + 2].Excluded = true;

                    if (entitySearchParameter.Expressions.Count > index + 3)
                        entitySearchParameter.Expressions[index + 3].Excluded = true;
                }
                if (entitySearchParameter.Expressions[index].Value.ToString() == "IdLoja")
                {
                    entitySearchParameter.Expressions[index].Excluded = true;
                    entitySearchParameter.Expressions[index + 1].Excluded = true;
                    entitySearchParameter.Expressions[index + 2].Excluded = true;

                    if (entitySearchParameter.Expressions.Count > index + 3)
                        entitySearchParameter.Expressions[index + 3].Excluded = true;
                }
                if (entitySearchParameter.Expressions[index].Value.ToString() == "IdFornecedor")
                {
                    entitySearchParameter.Expressions[index].Excluded = true;
                    entitySearchParameter.Expressions[index + 1].Excluded = true;
                    entitySearchParameter.Expressions[index + 2].Excluded = true;

                    if (entitySearchParameter.Expressions.Count > index + 3)
                        entitySearchParameter.Expressions[index + 3].Excluded = true;
                }

                return false;
            };

            #endregion

            // The bound is Count - 1, so the last expression is never tested as a name.
            for (int i = 0; i < entitySearch.Expressions.Count - 1; i++)
                isExpressionWithName(entitySearch, i);

            // Where is deferred, so First and Last re-read the Excluded flags each time they are
            // called.
            var exprReall = entitySearch.Expressions.Where(r => r.Excluded == false);
            if (exprReall.Count() > 0)
            {
                // Once the three groups are gone, an expression named Condition may be left at
                // either end of the list; it is excluded so the list neither starts nor ends with
                // one.
                if (exprReall.First().Name == "Condition")
                    exprReall.First().Excluded = true;
                if (exprReall.Last().Name == "Condition")
                    exprReall.Last().Excluded = true;
            }

            var exprStr = string.Empty;
            var lstParans = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> srchs = new List<EntitySearch>();
                srchs.Add(entitySearch);

                // Fields are mapped to the filter keys of LookUpLnfCondicaoPagamento before the
                // expression string and its parameter list are produced.
                var lstSrchs = EntitySearch.ReplaceFieldToFilterDataKey(srchs, typeof(LookUpLnfCondicaoPagamento), true);

                lstSrchs.GetEntityQueryExpression(ref exprStr, lstParans);
            }

            // With nothing left to filter, the literal "true" makes the dynamic Where accept every
            // row.
            if (exprStr.IsNullOrEmpty())
                exprStr = "true";

            BeltaroOperacional _context = new BeltaroOperacional();

            // If any one of the three id lists is missing, no scope filtering is done, and every
            // condition with at least one filter row is returned.
            if (idsFilialPfj == null || idsFornecedor == null || idsLoja == null)
            {
                var query = (
                                from condicaoPagamento in _context.LNF_CONDICAO_PAGAMENTO.Where(exprStr, lstParans.ToArray())
                                join condicaoPagamentoFiltro in _context.LNF_CONDICAO_PAGAMENTO_FILTRO
                                on condicaoPagamento.ID_CONDICAO_PAGAMENTO equals condicaoPagamentoFiltro.ID_CONDICAO_PAGAMENTO
                                select new LookUpLnfCondicaoPagamento
                                {
                                    IdCondicaoPagamento = condicaoPagamento.ID_CONDICAO_PAGAMENTO,
                                    CodigoCondPagto = condicaoPagamento.CODIGO_COND_PAGTO,
                                    DescCondicaoPgto = condicaoPagamento.DESC_CONDICAO_PGTO
                                }
                );

                // The inner join repeats a condition once per filter row; Distinct over the three
                // projected fields collapses those repeats. ToList runs the query now, so the
                // result is an in-memory list.
                searchDefinition = query.Distinct().ToList().AsQueryable();
            }
            else
            {
                var query = (
                            from condicaoPagamento in _context.LNF_CONDICAO_PAGAMENTO.Where(exprStr, lstParans.ToArray())
                            join condicaoPagamentoFiltro in _context.LNF_CONDICAO_PAGAMENTO_FILTRO
                            on condicaoPagamento.ID_CONDICAO_PAGAMENTO equals condicaoPagamentoFiltro.ID_CONDICAO_PAGAMENTO
                            select new LookUpLnfCondicaoPagamento
                            {
                                IdCondicaoPagamento = condicaoPagamento.ID_CONDICAO_PAGAMENTO,
                                CodigoCondPagto = condicaoPagamento.CODIGO_COND_PAGTO,
                                DescCondicaoPgto = condicaoPagamento.DESC_CONDICAO_PGTO,
                                IdFilialPfj = condicaoPagamentoFiltro.ID_FILIAL_PFJ,
                                IdLoja = condicaoPagamentoFiltro.ID_LOJA,
                                IdFornecedor = condicaoPagamentoFiltro.ID_FORNECEDOR,
                                IdSku = condicaoPagamentoFiltro.ID_SKU,
                                LxCondPagtoStatus = condicaoPagamento.LX_COND_PAGTO_STATUS,
                                LxCondPagtoStatusFiltro = condicaoPagamentoFiltro.LX_COND_PAGTO_PADRAO_STATUS,
                                DataAtivar = condicaoPagamentoFiltro.DATA_ATIVAR,
                                DataDesativar = condicaoPagamentoFiltro.DATA_DESATIVAR,
                                UtilizaEmCompras = condicaoPagamento.UTILIZA_EM_COMPRAS
                            }
            );

                // Only the first id of each list is used: with "3,5" for the branch, rows for
                // branch 3 and rows with no branch pass, while rows for branch 5 do not. A null id
                // on a filter row acts as a wildcard, SKU-specific rows are dropped, and both
                // statuses must equal 4.
                var lstaux = from sr in
                                 query.Distinct().ToList().Where(p => (p.IdFilialPfj ?? 0) == idsFilialPfj.First() || p.IdFilialPfj == null)
                                      .Where(p => p.IdSku == null
                                            && p.LxCondPagtoStatus == 4
                                            && p.LxCondPagtoStatusFiltro == 4
                                            && p.UtilizaEmCompras == true
                                            && (p.DataAtivar <= dataPedido || p.DataAtivar == null)
                                            && (p.DataDesativar >= dataPedido || p.DataDesativar == null))
                                      .Where(p => (p.IdFornecedor ?? 0) == idsFornecedor.First() || p.IdFornecedor == null)
                                      .Where(p => (p.IdLoja ?? 0) == idsLoja.First() || p.IdLoja == null)
                             group sr by new { sr.IdCondicaoPagamento, sr.CodigoCondPagto, sr.DescCondicaoPgto } into el
                             select new LookUpLnfCondicaoPagamento
                             {
                                 // Grouping yields one item per condition. Max skips null
                                 // activation dates, so a condition whose filter rows have an
                                 // earlier date, a later date and a null date keeps the later
                                 // date.
                                 IdCondicaoPagamento = el.Key.IdCondicaoPagamento,
                                 CodigoCondPagto = el.Key.CodigoCondPagto,
                                 DescCondicaoPgto = el.Key.DescCondicaoPgto,
                                 DataAtivar = el.Max(x => x.DataAtivar)
                             };

                // The condition whose filter was activated last comes first.
                var distinct = lstaux.Distinct().ToList();
                // Descending order on a nullable date puts conditions whose activation dates are
                // all null at the end.
                var lst = distinct.OrderByDescending(r => r.DataAtivar);

                var lstFinal = new List<LookUpLnfCondicaoPagamento>();

                if (lst != null)
                    lstFinal.AddRange(lst);

                // The caller receives a queryable over a list, so anything the caller adds to it
                // runs in memory, not in the database.
                searchDefinition = lstFinal.AsQueryable();
            }
        }

    }
}
