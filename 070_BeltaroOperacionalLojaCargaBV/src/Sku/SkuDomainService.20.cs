/*
 * Builds a queryable list of CatSku rows from a serialized search string by combining three data
 * sources that share an article id. The search is split per source with
 * EntitySearch.FilterExpressionFields, one call per source with its own index and field list. Each
 * split search goes to a domain service that returns the rows of that source. The SKU product rows
 * are then inner-joined to the brand rows and to the sales channel rows, and each match becomes
 * one CatSku. Both helper services are built first from this instance's EDM, headers and IsSecure
 * value.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Sku {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using TaskScheduler = System.Threading.Tasks.TaskScheduler;


    // Implements application logic using the LXOperacionalEDM ObjectContext.
    public partial class SkuDomainService : System.ServiceModel.DomainServices.Server.DomainService, IDataServiceContext {

		/// <summary>
		/// Returns a query of CatSku, one per matching SKU product, brand and sales channel triple.
		/// The caller gets a query to compose further, not a loaded list.
		/// </summary>
		[Ignore()]
        public IQueryable<Beltaro.Operacional.Loja.Carga.BV.Sku.CatSku> GetCatSkuByEntitySearch(string serializedEntitySearch, string /* Não utilizado. Esse atributo serve unicamente para que a assinatura do método fique diferente da sua contraparte 'não Ignore', que recebe apenas o atributo 'serializedEntitySearch' */ jEntitySearch = "") {
            var lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The working search starts as the raw string. Only the PrdSkuProduto part is narrowed
            // into it, while the other two sources filter the raw string themselves.
            var currentSearch = serializedEntitySearch;
                        // Index 0 and the PrdSkuProduto name pick the SKU source. Each list entry
                        // joins two field names with '#', here the same name on both sides. Only
                        // these CatSku fields reach the SKU query, so IdBandeiraRede and
                        // IdLjvCanalVenda are not sent to it.
                        currentSearch = EntitySearch.FilterExpressionFields(currentSearch, "CatSku", "PrdSkuProduto", 0, new [] { "CodClassifFiscal#CodClassifFiscal", "CodExTipi#CodExTipi", "CodItemFiscal#CodItemFiscal", "CodOrigemMercadoria#CodOrigemMercadoria", "CodSku#CodSku", "DescItemFiscal#DescItemFiscal", "DescSku#DescSku", "DesmembraItemEstoque#DesmembraItemEstoque", "DesmembraItemFiscal#DesmembraItemFiscal", "DesmembraItemVenda#DesmembraItemVenda", "IdArtigo#IdArtigo", "IdClassifFiscal#IdClassifFiscal", "IdFinalidade#IdFinalidade", "IdGpecon#IdGpecon", "IdOrigemMercadoria#IdOrigemMercadoria", "IdPrdVarianteValor01#IdPrdVarianteValor01", "IdPrdVarianteValor02#IdPrdVarianteValor02", "IdPrdVarianteValor03#IdPrdVarianteValor03", "IdPrdVarianteValor04#IdPrdVarianteValor04", "IdPrdVarianteValorHorizontal#IdPrdVarianteValorHorizontal", "IdSku#IdSku", "IdStatus#IdStatus", "InativoArtigo#InativoArtigo", "InativoSku#InativoSku", "IndicaNumeroSerie#IndicaNumeroSerie", "IndicaSkuVenda#IndicaSkuVenda", "LxEmbalagem#LxEmbalagem", "MultiploUnidade#MultiploUnidade", "OrdemVisualizacao#OrdemVisualizacao", "PesoBruto#PesoBruto", "PesoLiquido#PesoLiquido", "IdSkuEx#IdSkuEx" });

            // A second SkuDomainService shares this instance's EDM and headers. IsSecure is copied
            // so the nested query keeps this instance's setting.
            var dmCatSku = new SkuDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
            // The article service is built the same way and serves both the brand and sales
            // channel queries below.
            var dmArtigo = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            // The empty second argument calls the overload that takes two strings.
            var x9 = dmCatSku.GetPrdSkuProdutoByEntitySearchNoAssociations(currentSearch, "");
            // Brand rows are filtered from the raw search with index 1, and only IdBandeiraRede is
            // passed through.
            var x10 = dmArtigo.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSku", "PrdArtigoBandeira", 1, new [] { "IdBandeiraRede#IdBandeiraRede" }), "");
            // This is an inner join on IdArtigo, with the SKU side cast to int to match the brand
            // side. A SKU whose article has no brand row is dropped. An article with two brand
            // rows yields two rows for each of its SKUs.
            var x43 = from PrdSkuProduto_Rep1 in x9
                      join PrdArtigoBandeira_Rep1 in x10 on (int)PrdSkuProduto_Rep1.IdArtigo equals PrdArtigoBandeira_Rep1.IdArtigo
                      select new { PrdSkuProduto_Rep1, PrdArtigoBandeira_Rep1 };
            // Sales channel rows use index 2, and only IdLjvCanalVenda is passed through.
            var x11 = dmArtigo.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSku", "PrdArtigoCanalVenda", 2, new [] { "IdLjvCanalVenda#IdLjvCanalVenda" }), "");
            // The second inner join also keys on the SKU's IdArtigo, so the counts multiply.
            // Worked example: an article with 2 brand rows and 3 channel rows gives 2 × 3 = 6
            // CatSku rows for each of its SKUs.
            var x44 = from h__TransparentIdentifier0 in x43
                      join PrdArtigoCanalVenda_Rep1 in x11 on (int)h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep1.IdArtigo
                      select new CatSku {
                          // Only IdBandeiraRede and IdLjvCanalVenda come from the joined rows.
                          // Every other CatSku property is copied from the SKU product row.
                          CodClassifFiscal = h__TransparentIdentifier0.PrdSkuProduto_Rep1.CodClassifFiscal,
                          CodExTipi = h__TransparentIdentifier0.PrdSkuProduto_Rep1.CodExTipi,
                          CodItemFiscal = h__TransparentIdentifier0.PrdSkuProduto_Rep1.CodItemFiscal,
                          CodOrigemMercadoria = h__TransparentIdentifier0.PrdSkuProduto_Rep1.CodOrigemMercadoria,
                          CodSku = h__TransparentIdentifier0.PrdSkuProduto_Rep1.CodSku,
                          DescItemFiscal = h__TransparentIdentifier0.PrdSkuProduto_Rep1.DescItemFiscal,
                          DescSku = h__TransparentIdentifier0.PrdSkuProduto_Rep1.DescSku,
                          DesmembraItemEstoque = h__TransparentIdentifier0.PrdSkuProduto_Rep1.DesmembraItemEstoque,
                          DesmembraItemFiscal = h__TransparentIdentifier0.PrdSkuProduto_Rep1.DesmembraItemFiscal,
                          DesmembraItemVenda = h__TransparentIdentifier0.PrdSkuProduto_Rep1.DesmembraItemVenda,
                          IdArtigo = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdArtigo,
                          IdBandeiraRede = h__TransparentIdentifier0.PrdArtigoBandeira_Rep1.IdBandeiraRede,
                          IdClassifFiscal = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdClassifFiscal,
                          IdFinalidade = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdFinalidade,
                          IdGpecon = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdGpecon,
                          IdLjvCanalVenda = PrdArtigoCanalVenda_Rep1.IdLjvCanalVenda,
                          IdOrigemMercadoria = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdOrigemMercadoria,
                          IdPrdVarianteValor01 = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdPrdVarianteValor01,
                          IdPrdVarianteValor02 = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdPrdVarianteValor02,
                          IdPrdVarianteValor03 = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdPrdVarianteValor03,
                          IdPrdVarianteValor04 = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdPrdVarianteValor04,
                          IdPrdVarianteValorHorizontal = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdPrdVarianteValorHorizontal,
                          IdSku = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdSku,
                          IdStatus = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdStatus,
                          InativoArtigo = h__TransparentIdentifier0.PrdSkuProduto_Rep1.InativoArtigo,
                          InativoSku = h__TransparentIdentifier0.PrdSkuProduto_Rep1.InativoSku,
                          IndicaNumeroSerie = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IndicaNumeroSerie,
                          IndicaSkuVenda = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IndicaSkuVenda,
                          LxEmbalagem = h__TransparentIdentifier0.PrdSkuProduto_Rep1.LxEmbalagem,
                          MultiploUnidade = h__TransparentIdentifier0.PrdSkuProduto_Rep1.MultiploUnidade,
                          OrdemVisualizacao = h__TransparentIdentifier0.PrdSkuProduto_Rep1.OrdemVisualizacao,
                          PesoBruto = h__TransparentIdentifier0.PrdSkuProduto_Rep1.PesoBruto,
                          PesoLiquido = h__TransparentIdentifier0.PrdSkuProduto_Rep1.PesoLiquido,
                          IdSkuEx = h__TransparentIdentifier0.PrdSkuProduto_Rep1.IdSkuEx
                      };
            // Nothing is enumerated here. The query runs only when the caller or the hosting
            // service enumerates it, so any filter, sort or paging added later is applied to the
            // whole join.
            return x44;
        }
    }
}

#pragma warning restore 1591
