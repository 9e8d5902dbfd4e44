/*
 * Builds the CatSku query by inner-joining SKU rows with article-flag rows and article
 * sales-channel rows on IdArtigo, each source fetched from its own domain service. One serialized
 * search string is cut into three per-source filters before the queries are built. The joined rows
 * are projected into CatSku objects, and the composed query is returned without being run here.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Tools;


    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewSkuDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class SkuDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns a flat CatSku view that has no associations loaded, so every field is copied
        /// from one of the three joined sources.
        /// </summary>
        [Ignore()]
        public IQueryable<CatSku> GetCatSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The SKU filter is derived from this copy, while the flag and channel filters below
            // read the original string directly.
            string tempEntitySearch = serializedEntitySearch;
            // Keeps only the listed CatSku fields for the PrdSkuProduto source at index 0. Each
            // pair maps a field to the same name, so a CatSku field missing from this list would
            // not filter the SKU query.
            tempEntitySearch = EntitySearch.FilterExpressionFields(tempEntitySearch, "CatSku", "PrdSkuProduto", 0, "CodClassifFiscal#CodClassifFiscal", "CodExTipi#CodExTipi", "CodItemFiscal#CodItemFiscal", "CodOrigemMercadoria#CodOrigemMercadoria", "CodSku#CodSku", "DescItemFiscal#DescItemFiscal", "DescSku#DescSku", "DesmembraItemEstoque#DesmembraItemEstoque", "DesmembraItemFiscal#DesmembraItemFiscal", "DesmembraItemVenda#DesmembraItemVenda", "IdArtigo#IdArtigo", "IdClassifFiscal#IdClassifFiscal", "IdFinalidade#IdFinalidade", "IdGpecon#IdGpecon", "IdOrigemMercadoria#IdOrigemMercadoria", "IdPrdVarianteValor01#IdPrdVarianteValor01", "IdPrdVarianteValor02#IdPrdVarianteValor02", "IdPrdVarianteValor03#IdPrdVarianteValor03", "IdPrdVarianteValor04#IdPrdVarianteValor04", "IdPrdVarianteValorHorizontal#IdPrdVarianteValorHorizontal", "IdSku#IdSku", "IdStatus#IdStatus", "InativoArtigo#InativoArtigo", "InativoSku#InativoSku", "IndicaNumeroSerie#IndicaNumeroSerie", "IndicaSkuVenda#IndicaSkuVenda", "LxEmbalagem#LxEmbalagem", "MultiploUnidade#MultiploUnidade", "OrdemVisualizacao#OrdemVisualizacao", "PesoBruto#PesoBruto", "PesoLiquido#PesoLiquido", "IdSkuEx#IdSkuEx");

            // Both services get this service's EDM, headers and IsSecure flag, so the three
            // sources share one model and one security setting.
            var domainServicePrdSkuProduto = new Sku.SkuDomainService(GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // This single ArtigoDomainService instance serves both the flag query and the
            // sales-channel query.
            var domainServicePrdArtigoBandeira = new Artigo.ArtigoDomainService(GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // The SKU query is only built here, and the joins below compose further on it.
            var joinGetPrdSkuProdutoByEntitySearchNoAssociations = domainServicePrdSkuProduto.GetPrdSkuProdutoByEntitySearchNoAssociations(tempEntitySearch);
            // Only IdBandeiraRede passes into the flag filter, at index 1, so a search on that
            // field narrows the flags rather than the SKUs.
            var joinGetPrdArtigoBandeiraByEntitySearchNoAssociations = domainServicePrdArtigoBandeira.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSku", "PrdArtigoBandeira", 1, "IdBandeiraRede#IdBandeiraRede"));
            // Inner join: a SKU whose article has no flag row drops out of the result.
            var joinPrdArtigoBandeira = joinGetPrdSkuProdutoByEntitySearchNoAssociations.Join(joinGetPrdArtigoBandeiraByEntitySearchNoAssociations, PrdSkuProduto_Rep1 => PrdSkuProduto_Rep1.IdArtigo, PrdArtigoBandeira_Rep1 => PrdArtigoBandeira_Rep1.IdArtigo, (PrdSkuProduto_Rep1, PrdArtigoBandeira_Rep1) => new { PrdSkuProduto_Rep1, PrdArtigoBandeira_Rep1 });
            // Only IdLjvCanalVenda passes into the channel filter, at index 2.
            var joinGetPrdArtigoCanalVendaByEntitySearchNoAssociations = domainServicePrdArtigoBandeira.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSku", "PrdArtigoCanalVenda", 2, "IdLjvCanalVenda#IdLjvCanalVenda"));
            // The second inner join again uses the SKU's IdArtigo, so rows multiply. For example,
            // one SKU whose article has 2 flag rows and 3 channel rows yields 2 × 3 = 6 CatSku
            // rows, and a SKU with no channel row yields none.
            var resultCatSku = joinPrdArtigoBandeira.Join(joinGetPrdArtigoCanalVendaByEntitySearchNoAssociations, skuBandeira => skuBandeira.PrdSkuProduto_Rep1.IdArtigo, PrdArtigoCanalVenda_Rep1 => PrdArtigoCanalVenda_Rep1.IdArtigo, (skuBandeira, PrdArtigoCanalVenda_Rep1) => new CatSku
            {
                CodClassifFiscal = skuBandeira.PrdSkuProduto_Rep1.CodClassifFiscal,
                CodExTipi = skuBandeira.PrdSkuProduto_Rep1.CodExTipi,
                CodItemFiscal = skuBandeira.PrdSkuProduto_Rep1.CodItemFiscal,
                CodOrigemMercadoria = skuBandeira.PrdSkuProduto_Rep1.CodOrigemMercadoria,
                CodSku = skuBandeira.PrdSkuProduto_Rep1.CodSku,
                DescItemFiscal = skuBandeira.PrdSkuProduto_Rep1.DescItemFiscal,
                DescSku = skuBandeira.PrdSkuProduto_Rep1.DescSku,
                DesmembraItemEstoque = skuBandeira.PrdSkuProduto_Rep1.DesmembraItemEstoque,
                DesmembraItemFiscal = skuBandeira.PrdSkuProduto_Rep1.DesmembraItemFiscal,
                DesmembraItemVenda = skuBandeira.PrdSkuProduto_Rep1.DesmembraItemVenda,
                IdArtigo = skuBandeira.PrdSkuProduto_Rep1.IdArtigo,
                IdBandeiraRede = skuBandeira.PrdArtigoBandeira_Rep1.IdBandeiraRede,
                IdClassifFiscal = skuBandeira.PrdSkuProduto_Rep1.IdClassifFiscal,
                IdFinalidade = skuBandeira.PrdSkuProduto_Rep1.IdFinalidade,
                IdGpecon = skuBandeira.PrdSkuProduto_Rep1.IdGpecon,
                IdLjvCanalVenda = PrdArtigoCanalVenda_Rep1.IdLjvCanalVenda,
                IdOrigemMercadoria = skuBandeira.PrdSkuProduto_Rep1.IdOrigemMercadoria,
                IdPrdVarianteValor01 = skuBandeira.PrdSkuProduto_Rep1.IdPrdVarianteValor01,
                IdPrdVarianteValor02 = skuBandeira.PrdSkuProduto_Rep1.IdPrdVarianteValor02,
                IdPrdVarianteValor03 = skuBandeira.PrdSkuProduto_Rep1.IdPrdVarianteValor03,
                IdPrdVarianteValor04 = skuBandeira.PrdSkuProduto_Rep1.IdPrdVarianteValor04,
                IdPrdVarianteValorHorizontal = skuBandeira.PrdSkuProduto_Rep1.IdPrdVarianteValorHorizontal,
                IdSku = skuBandeira.PrdSkuProduto_Rep1.IdSku,
                IdStatus = skuBandeira.PrdSkuProduto_Rep1.IdStatus,
                InativoArtigo = skuBandeira.PrdSkuProduto_Rep1.InativoArtigo,
                InativoSku = skuBandeira.PrdSkuProduto_Rep1.InativoSku,
                IndicaNumeroSerie = skuBandeira.PrdSkuProduto_Rep1.IndicaNumeroSerie,
                IndicaSkuVenda = skuBandeira.PrdSkuProduto_Rep1.IndicaSkuVenda,
                LxEmbalagem = skuBandeira.PrdSkuProduto_Rep1.LxEmbalagem,
                MultiploUnidade = skuBandeira.PrdSkuProduto_Rep1.MultiploUnidade,
                OrdemVisualizacao = skuBandeira.PrdSkuProduto_Rep1.OrdemVisualizacao,
                PesoBruto = skuBandeira.PrdSkuProduto_Rep1.PesoBruto,
                PesoLiquido = skuBandeira.PrdSkuProduto_Rep1.PesoLiquido,
                IdSkuEx = skuBandeira.PrdSkuProduto_Rep1.IdSkuEx
            });
            // Queryable.Join only composes the expression, so filtering, paging and execution
            // happen when the caller enumerates the result.
            return resultCatSku;
        }
    }
}
