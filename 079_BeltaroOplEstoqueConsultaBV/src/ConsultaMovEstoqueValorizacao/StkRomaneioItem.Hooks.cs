/*
 * Filtering and projection are split: OnSearchingReplacement narrows the STK_ROMANEIO_ITEM set and
 * passes it to Project, which maps each row through its header, store, operation purpose, SKU and
 * cost navigations. The result stays a deferred query, so callers can still add ordering, paging
 * or another Select before it runs.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaMovEstoqueValorizacao
{
    // Query hook of the StkRomaneioItem view (missing from the first commit; its domain service calls it): the STK_ROMANEIO_ITEM rows filtered by
    // the Entity SQL clause built from the client's search, projected onto the view's columns (their data keys).
    public partial class StkRomaneioItem
    {
        /// <summary>
        /// Missing costs read as 0 here, and quantities are signed by LX_FATOR_STK_MOV_QTDE:
        /// quantity 5 with factor -1 gives -5.
        /// </summary>
        public static IQueryable<StkRomaneioItem> Project(IQueryable<STK_ROMANEIO_ITEM> source)
        {
            // CustoMedioGerencialTotPorVendas is non-zero only when the quantity factor is -1. It
            // is then the gerencial cost (null read as 0) times the unsigned quantity, with a null
            // or zero quantity counted as 1: cost 12.5 with quantity 4 gives 50, and with quantity
            // 0 gives 12.5. Ordem is 1 when ID_OPERACAO is 1000, else 2 when
            // ID_OPERACAO_FINALIDADE lies in [1000000, 2000000), else 3 when it equals 4999950,
            // else 4. Operation 1000 wins over the range test.
            return source.Select(e => new StkRomaneioItem
            {
                CodLoja = e.STK_ROMANEIO.LJV_LOJA.COD_LOJA,
                CodSku = e.PRD_SKU_PRODUTO.COD_SKU,
                CustoGerencial = (decimal?)(e.STK_CUSTO.CUSTO_GERENCIAL == null ? (decimal)0 : e.STK_CUSTO.CUSTO_GERENCIAL),
                CustoMedio = (decimal?)(e.STK_CUSTO.CUSTO_MEDIO == null ? (decimal)0 : e.STK_CUSTO.CUSTO_MEDIO),
                DataStkMov = (DateTime)e.STK_ROMANEIO.DATA_STK_MOV,
                DataStkMovItem = (DateTime)e.STK_ROMANEIO.DATA_STK_MOV,
                DescLoja = e.STK_ROMANEIO.LJV_LOJA.DESC_LOJA,
                DescOperacaoFinalidade = e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                DescSku = e.PRD_SKU_PRODUTO.DESC_SKU,
                IdArtigo = (int)e.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO,
                IdBandeiraRede = (int?)e.STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                IdLoja = (int?)e.STK_ROMANEIO.LJV_LOJA.ID_LOJA,
                IdOperacao = (short)e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO,
                IdOperacaoFinalidade = (int)e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE,
                IdSku = (int)e.PRD_SKU_PRODUTO.ID_SKU,
                IdStkRomaneio = (long)e.STK_ROMANEIO.ID_STK_ROMANEIO,
                IdStkRomaneioItem = e.ID_STK_ROMANEIO_ITEM,
                LxFatorStkMovQtde = e.LX_FATOR_STK_MOV_QTDE,
                LxFatorStkMovValor = e.LX_FATOR_STK_MOV_VALOR,
                LxStatusRomaneio = (int)e.STK_ROMANEIO.LX_STATUS_ROMANEIO,
                LxTipoOperacao = (byte)e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO,
                NumeroRomaneio = (int)e.STK_ROMANEIO.NUMERO_ROMANEIO,
                QtdeRomaneioItem = (decimal)(e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE),
                ValorRomaneioItem = e.VALOR_ROMANEIO_ITEM,
                CustoMedioGerencialTotPorVendas = (decimal)(e.LX_FATOR_STK_MOV_QTDE == -1 ? ((e.STK_CUSTO.CUSTO_GERENCIAL == null ? (decimal) 0 : (decimal) e.STK_CUSTO.CUSTO_GERENCIAL) * (e.QTDE_ROMANEIO_ITEM == null || e.QTDE_ROMANEIO_ITEM == 0 ? (decimal) 1 : e.QTDE_ROMANEIO_ITEM)) : 0),
                Ordem = (int)(e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO == 1000 ? 1 : (e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE >= 1000000 &&  e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE < 2000000 ? 2 : (e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE == 4999950 ? 3  : 4 )))
            });
        }

        /// <summary>
        /// dynQuery is an Entity SQL predicate for the dynamic Where extension, and parameters
        /// holds the values it names.
        /// </summary>
        public static IQueryable<StkRomaneioItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            // Null, empty or "true" skips the Where, so the parameterless queries and an empty
            // search return every row. A null parameter list becomes an empty array.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The Where runs on STK_ROMANEIO_ITEM before projection, so the predicate must name
            // entity members and not view columns.
            return Project(source);
        }
    }
}
