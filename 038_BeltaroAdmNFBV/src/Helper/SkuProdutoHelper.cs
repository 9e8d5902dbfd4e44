/*
 * Maps PRD_SKU_PRODUTO entities to SkuProdutoResponseData, either singly through an extension
 * method or as a list wrapped in SkuProdutoListResponse, with the list method reusing the single
 * mapper for each item.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Helper
{
    public static class SkuProdutoHelper
    {
        /// <summary>
        /// Projects each SKU in source order. A null list throws from Select, while null items
        /// become null entries because ToSingleResponse returns null for them.
        /// </summary>
        public static SkuProdutoListResponse ToListResponse(List<PRD_SKU_PRODUTO> skuProduto)
        {
            return new SkuProdutoListResponse
            {
                Data = skuProduto.Select(c => c.ToSingleResponse()).ToList()
            };
        }

        /// <summary>
        /// Copies dimensions, fiscal identifiers and flags field by field without conversion.
        /// IdCodOrigemMercadoria comes from ID_ORIGEM_MERCADORIA, and a null SKU yields null
        /// instead of an exception.
        /// </summary>
        public static SkuProdutoResponseData ToSingleResponse(this PRD_SKU_PRODUTO sku)
        {
            if (sku == null) return null;

            return new SkuProdutoResponseData
            {
                IdBeltaro = sku.ID_BELTARO,
                Inativo = sku.INATIVO,
                Altura = sku.ALTURA,
                CodItemFiscal = sku.COD_ITEM_FISCAL,
                CodSku = sku.COD_SKU,
                DescItemFiscal = sku.COD_SKU,
                DescSku = sku.DESC_SKU,
                Comprimento = sku.COMPRIMENTO,
                DesmembraItemEstoque = sku.DESMEMBRA_ITEM_ESTOQUE,
                DesmembraItemFiscal = sku.DESMEMBRA_ITEM_FISCAL,
                DesmembraItemVenda = sku.DESMEMBRA_ITEM_VENDA,
                Espessura = sku.ESPESSURA,
                ExIdItemFiscal = sku.EX_ID_ITEM_FISCAL,
                IdAgrupadorRegraPrd = sku.ID_AGRUPADOR_REGRA_PRD,
                IdArtigo = sku.ID_ARTIGO,
                IdCest = sku.ID_CEST,
                IdClassifFiscal = sku.ID_CLASSIF_FISCAL,
                IdCodOrigemMercadoria = sku.ID_ORIGEM_MERCADORIA,
                IdFinalidade = sku.ID_FINALIDADE,
                IdSku = sku.ID_SKU,
                IndicaSkuVenda = sku.INDICA_SKU_VENDA,
                Largura = sku.LARGURA
            };
        }
    }
}
