/*
 * Builds the query behind the PrdSkuPrecoHistoricoAgrupado view, which collapses history rows
 * sharing a branch, store, SKU, smaller SKU and price table into one row. OnSearchingReplacement
 * filters the raw PRD_SKU_PRECO_HISTORICO set with an optional dynamic expression and hands it to
 * Project. Project groups the rows and projects each group. Filtering comes before grouping, so
 * the dynamic expression decides which history rows take part in each group's minimum.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData
{
    public partial class PrdSkuPrecoHistoricoAgrupado
    {
        /// <summary>
        /// Projects PRD_SKU_PRECO_HISTORICO rows onto the view through the EdmKey path of each property: one row per grouping
        /// of the view's columns (its ids too, which the screen's export sorts on), with the group's smallest history id
        /// (IdSkuPrecoHistoricoAgrupado, AggregationFunction Min).
        /// </summary>
        public static IQueryable<PrdSkuPrecoHistoricoAgrupado> Project(IQueryable<PRD_SKU_PRECO_HISTORICO> source)
        {
            // PRECO, PRECO_ORIGINAL, DATA_SKU_PRECO and the markdown columns are not in the key,
            // so rows that differ only in price or date fall into one group. For example, rows 40
            // and 55 with the same branch, store, SKU and table give one row with
            // IdSkuPrecoHistoricoAgrupado 40. A row with no store and a row whose ID_LOJA is 0
            // both carry IdLoja -9999, so they join the same group.
            return source.GroupBy(e => new
            {
                CodigoFilial = e.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = e.LJV_LOJA.COD_LOJA,
                CodSku = e.PRD_SKU_PRODUTO.COD_SKU,
                CodSkuMenor = e.SKU_MENOR_S.COD_SKU,
                CodTabelaPreco = e.PRD_TABELA_PRECO.COD_TABELA_PRECO,
                DescLoja = e.LJV_LOJA.DESC_LOJA,
                DescSku = e.PRD_SKU_PRODUTO.DESC_SKU,
                DescSkuMenor = e.SKU_MENOR_S.DESC_SKU,
                DescTabelaPreco = e.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
                IdBandeiraRede = (int?)e.PRD_TABELA_PRECO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdBandeiraRedeLoja = (int?)e.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdFilialPfj = e.TBC_FILIAL.ID_FILIAL_PFJ,
                IdLoja = (e.LJV_LOJA == null || e.LJV_LOJA.ID_LOJA == 0) ? (int?)-9999 : (int?)e.LJV_LOJA.ID_LOJA,
                IdSku = e.PRD_SKU_PRODUTO.ID_SKU,
                IdSkuMenor = e.SKU_MENOR_S.ID_SKU,
                IdTabPreco = e.PRD_TABELA_PRECO.ID_TAB_PRECO,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL
            }).Select(g => new PrdSkuPrecoHistoricoAgrupado
            {
                CodigoFilial = g.Key.CodigoFilial,
                CodLoja = g.Key.CodLoja,
                CodSku = g.Key.CodSku,
                CodSkuMenor = g.Key.CodSkuMenor,
                CodTabelaPreco = g.Key.CodTabelaPreco,
                DescLoja = g.Key.DescLoja,
                DescSku = g.Key.DescSku,
                DescSkuMenor = g.Key.DescSkuMenor,
                DescTabelaPreco = g.Key.DescTabelaPreco,
                IdBandeiraRede = g.Key.IdBandeiraRede,
                IdBandeiraRedeLoja = g.Key.IdBandeiraRedeLoja,
                IdFilialPfj = g.Key.IdFilialPfj,
                IdLoja = g.Key.IdLoja,
                IdSku = g.Key.IdSku,
                IdSkuMenor = g.Key.IdSkuMenor,
                IdSkuPrecoHistoricoAgrupado = g.Min(e => e.ID_SKU_PRECO_HISTORICO),
                IdTabPreco = g.Key.IdTabPreco,
                NomeFilial = g.Key.NomeFilial
            });
        }

        /// <summary>
        /// Returns an unexecuted grouped query. The dynQuery filter, if any, applies to individual
        /// history rows, not to the groups.
        /// </summary>
        public static IQueryable<PrdSkuPrecoHistoricoAgrupado> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<PRD_SKU_PRECO_HISTORICO> source = context.PRD_SKU_PRECO_HISTORICO;
            // An empty dynQuery or the literal "true" leaves the set unfiltered. A null parameter
            // list is replaced by an empty array before the dynamic Where.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Project receives entity-level rows, so dynQuery must use PRD_SKU_PRECO_HISTORICO
            // member names, not the grouped view's properties.
            return Project(source);
        }
    }
}
