/*
 * Query side of the EstoqueNaData view. OnSearchingReplacement applies the dynamic clause to the
 * STK_SALDO_SKU set, and Project then flattens each balance row with its SKU, article, depot,
 * branch, store, chain and economic group. The result stays a deferred IQueryable, so the caller
 * can still add ordering and paging before anything runs.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData
{
    // Query hook of the EstoqueNaData view (missing from the first commit; its domain service calls it): the STK_SALDO_SKU rows filtered by
    // the Entity SQL clause built from the client's search, projected onto the view's columns (their data keys).
    public partial class EstoqueNaData
    {
        /// <summary>
        /// The mapping reaches through several navigation levels, for example
        /// STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO. Every level becomes a join in the generated
        /// query.
        /// </summary>
        public static IQueryable<EstoqueNaData> Project(IQueryable<STK_SALDO_SKU> source)
        {
            // Ids reached through the depot's store (store, chain, economic group) are cast to
            // int?, so a depot without a store yields null ids. The branch, SKU, article and depot
            // ids are cast to plain int.
            return source.Select(e => new EstoqueNaData
            {
                CodArtigo = e.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO,
                CodBandeiraRede = e.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE,
                CodDeposito = e.STK_DEPOSITO.COD_DEPOSITO,
                CodigoFilial = e.STK_DEPOSITO.TBC_FILIAL.CODIGO_FILIAL,
                CodLoja = e.STK_DEPOSITO.LJV_LOJA.COD_LOJA,
                CodSku = e.PRD_SKU_PRODUTO.COD_SKU,
                DescArtigo = e.PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO,
                DescDeposito = e.STK_DEPOSITO.DESC_DEPOSITO,
                DescGrupoEconomico = e.STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                DescLoja = e.STK_DEPOSITO.LJV_LOJA.DESC_LOJA,
                DescSku = e.PRD_SKU_PRODUTO.DESC_SKU,
                IdArtigo = (int)e.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO,
                IdBandeiraRede = (int?)e.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdFilialPfj = (int)e.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ,
                IdGpecon = (int?)e.STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON,
                IdLoja = (int?)e.STK_DEPOSITO.LJV_LOJA.ID_LOJA,
                IdSku = (int)e.PRD_SKU_PRODUTO.ID_SKU,
                IdStkDeposito = (int)e.STK_DEPOSITO.ID_STK_DEPOSITO,
                IdStkSaldoSku = e.ID_STK_SALDO_SKU,
                NomeFilial = e.STK_DEPOSITO.TBC_FILIAL.NOME_FILIAL,
                QtdeEstoque = e.QTDE_ESTOQUE
            });
        }

        /// <summary>
        /// entitySearchList is accepted with the same signature the other view hooks use. Only
        /// dynQuery and parameters shape the query.
        /// </summary>
        public static IQueryable<EstoqueNaData> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<STK_SALDO_SKU> source = context.STK_SALDO_SKU;
            // The literal "true" built for an empty search skips the Where, so an empty search
            // returns every balance row.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The projection is applied after filtering, so the clause's column names must be
            // entity columns of STK_SALDO_SKU, not view property names.
            return Project(source);
        }
    }
}
