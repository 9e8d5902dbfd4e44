/*
 * Builds a read-only catalogue view of SKU look-composition rows, each tagged with its article's
 * bandeira network and sales channel. It makes fresh Sku and Artigo domain services that share
 * this instance's EDM, headers and IsSecure flag, then joins their unfiltered queries on IdArtigo.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Beltaro.Operacional.Loja.Carga.BV.Artigo;


    public partial class SkuDomainService
    {
        /// <summary>
        /// Marked with IgnoreAttribute, so it is not exposed as a client-callable domain service
        /// query.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IQueryable<CatSkuLookComposicao> GetCatSkuLookComposicaoNoAssociations() {
            // Copies IsSecure into both helper services so their queries run under the same flag
            // as this instance.
            SkuDomainService skuDomainService = new SkuDomainService(GetEDM(), this.Headers)
            {
                IsSecure = IsSecure
            };
            ArtigoDomainService artigoDomainService = new ArtigoDomainService(GetEDM(), this.Headers)
            {
                IsSecure = IsSecure
            };

            // Inner joins drop composition rows whose IdArtigo has no bandeira or no channel.
            // Matches multiply: one row whose article has 2 bandeiras and 3 channels yields 6
            // results. The query is deferred until enumerated.
            return (from PrdSkuLookComposicao_Rep1 in skuDomainService.GetPrdSkuLookComposicaoNoAssociations()
			join PrdArtigoBandeira_Rep31 in artigoDomainService.GetPrdArtigoBandeiraNoAssociations() on PrdSkuLookComposicao_Rep1.IdArtigo equals PrdArtigoBandeira_Rep31.IdArtigo
			join PrdArtigoCanalVenda_Rep31 in artigoDomainService.GetPrdArtigoCanalVendaNoAssociations() on PrdSkuLookComposicao_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep31.IdArtigo
			select new CatSkuLookComposicao()
			{
				// Only IdBandeiraRede and IdLjvCanalVenda come from the joined rows; every other
				// field is copied from the composition row.
				IdArtigo = PrdSkuLookComposicao_Rep1.IdArtigo,
				IdArtigoSugerido = PrdSkuLookComposicao_Rep1.IdArtigoSugerido,
				IdBandeiraRede = PrdArtigoBandeira_Rep31.IdBandeiraRede,
				IdClassifFiscal = PrdSkuLookComposicao_Rep1.IdClassifFiscal,
				IdFinalidade = PrdSkuLookComposicao_Rep1.IdFinalidade,
				IdGpecon = PrdSkuLookComposicao_Rep1.IdGpecon,
				IdLjvCanalVenda = PrdArtigoCanalVenda_Rep31.IdLjvCanalVenda,
				IdSku = PrdSkuLookComposicao_Rep1.IdSku,
				IdSkuSugerido = PrdSkuLookComposicao_Rep1.IdSkuSugerido,
				IdSkuVendaSugestao = PrdSkuLookComposicao_Rep1.IdSkuVendaSugestao,
				IdStatus = PrdSkuLookComposicao_Rep1.IdStatus,
				InativoArtigo = PrdSkuLookComposicao_Rep1.InativoArtigo,
				InativoSku = PrdSkuLookComposicao_Rep1.InativoSku,
				IndicaSkuVenda = PrdSkuLookComposicao_Rep1.IndicaSkuVenda,
				IndicaVarianteFixa01 = PrdSkuLookComposicao_Rep1.IndicaVarianteFixa01,
				IndicaVarianteFixa02 = PrdSkuLookComposicao_Rep1.IndicaVarianteFixa02,
				IndicaVarianteFixa03 = PrdSkuLookComposicao_Rep1.IndicaVarianteFixa03,
				IndicaVarianteFixa04 = PrdSkuLookComposicao_Rep1.IndicaVarianteFixa04,
				IndicaVarianteFixa05 = PrdSkuLookComposicao_Rep1.IndicaVarianteFixa05,
				OrdemSku = PrdSkuLookComposicao_Rep1.OrdemSku
			});
        }
    }
}
