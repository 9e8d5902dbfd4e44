/*
 * Produces a flat CatSku query by joining SKU product rows with article banner rows and article
 * sales channel rows on their shared article id. The method creates separate Sku and Artigo domain
 * service instances bound to this instance's model and headers, copies its security flag onto
 * them, and composes their query sources into one IQueryable. Nothing runs until a caller
 * enumerates the result, so the joins and the projection execute together at that point.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;
using Beltaro.Operacional.Loja.Carga.BV.Sku;
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    public partial class SkuDomainService : DomainService, IDataServiceContext
    {
		#region Relacionamentos
        /// <summary>
        /// The Ignore attribute keeps this method from being exposed as a domain operation of the
        /// service.
        /// </summary>
        [IgnoreAttribute()]
		public IQueryable<CatSku> GetCatSkuNoAssociations() {
            // Both helper contexts get the same EDM and headers as this instance. IsSecure is
            // copied right after each one is created so their queries run under the same security
            // setting; without that assignment each helper would keep its own default.
            SkuDomainService ctxSkuDomainService = new SkuDomainService(this.GetEDM(), this.Headers);
            ctxSkuDomainService.IsSecure = IsSecure;
            ArtigoDomainService ctxArtigoDomainService = new ArtigoDomainService(this.GetEDM(), this.Headers);
            ctxArtigoDomainService.IsSecure = IsSecure;
            // Both joins are inner joins on IdArtigo, so a SKU drops out if its article has no
            // banner row or no channel row. Rows also multiply: an article with 2 banners and 3
            // channels yields 6 CatSku rows for each of its SKUs.
            return
                from PrdSkuProduto_Rep1 in ctxSkuDomainService.GetPrdSkuProdutoNoAssociations()
                join PrdArtigoBandeira_Rep1 in ctxArtigoDomainService.GetPrdArtigoBandeiraNoAssociations() on PrdSkuProduto_Rep1.IdArtigo equals PrdArtigoBandeira_Rep1.IdArtigo
                join PrdArtigoCanalVenda_Rep1 in ctxArtigoDomainService.GetPrdArtigoCanalVendaNoAssociations() on PrdSkuProduto_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep1.IdArtigo
                select new CatSku
                {
                    // Only IdBandeiraRede and IdLjvCanalVenda come from the joined rows; every
                    // other field is copied straight from the SKU product row.
                    CodClassifFiscal = PrdSkuProduto_Rep1.CodClassifFiscal,
                    CodExTipi = PrdSkuProduto_Rep1.CodExTipi,
                    CodItemFiscal = PrdSkuProduto_Rep1.CodItemFiscal,
                    CodOrigemMercadoria = PrdSkuProduto_Rep1.CodOrigemMercadoria,
                    CodSku = PrdSkuProduto_Rep1.CodSku,
                    DescItemFiscal = PrdSkuProduto_Rep1.DescItemFiscal,
                    DescSku = PrdSkuProduto_Rep1.DescSku,
                    DesmembraItemEstoque = PrdSkuProduto_Rep1.DesmembraItemEstoque,
                    DesmembraItemFiscal = PrdSkuProduto_Rep1.DesmembraItemFiscal,
                    DesmembraItemVenda = PrdSkuProduto_Rep1.DesmembraItemVenda,
                    IdArtigo = PrdSkuProduto_Rep1.IdArtigo,
                    IdBandeiraRede = PrdArtigoBandeira_Rep1.IdBandeiraRede,
                    IdClassifFiscal = PrdSkuProduto_Rep1.IdClassifFiscal,
                    IdFinalidade = PrdSkuProduto_Rep1.IdFinalidade,
                    IdGpecon = PrdSkuProduto_Rep1.IdGpecon,
                    IdLjvCanalVenda = PrdArtigoCanalVenda_Rep1.IdLjvCanalVenda,
                    IdOrigemMercadoria = PrdSkuProduto_Rep1.IdOrigemMercadoria,
                    IdPrdVarianteValor01 = PrdSkuProduto_Rep1.IdPrdVarianteValor01,
                    IdPrdVarianteValor02 = PrdSkuProduto_Rep1.IdPrdVarianteValor02,
                    IdPrdVarianteValor03 = PrdSkuProduto_Rep1.IdPrdVarianteValor03,
                    IdPrdVarianteValor04 = PrdSkuProduto_Rep1.IdPrdVarianteValor04,
                    IdPrdVarianteValorHorizontal = PrdSkuProduto_Rep1.IdPrdVarianteValorHorizontal,
                    IdSku = PrdSkuProduto_Rep1.IdSku,
                    IdStatus = PrdSkuProduto_Rep1.IdStatus,
                    InativoArtigo = PrdSkuProduto_Rep1.InativoArtigo,
                    InativoSku = PrdSkuProduto_Rep1.InativoSku,
                    IndicaNumeroSerie = PrdSkuProduto_Rep1.IndicaNumeroSerie,
                    IndicaSkuVenda = PrdSkuProduto_Rep1.IndicaSkuVenda,
                    LxEmbalagem = PrdSkuProduto_Rep1.LxEmbalagem,
                    MultiploUnidade = PrdSkuProduto_Rep1.MultiploUnidade,
                    OrdemVisualizacao = PrdSkuProduto_Rep1.OrdemVisualizacao,
                    PesoBruto = PrdSkuProduto_Rep1.PesoBruto,
                    PesoLiquido = PrdSkuProduto_Rep1.PesoLiquido,
                    IdSkuEx = PrdSkuProduto_Rep1.IdSkuEx
                };
		}
		#endregion
    }
}
