/*
 * Builds a read-only query of CatSkuLookComposicao rows by inner-joining SKU look-composition rows
 * first with article-banner rows and then with article sales-channel rows, both on IdArtigo. Each
 * output row takes its banner from the first join, its channel from the second, and all other
 * fields from the composition row.
 */
using Beltaro.Data;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
	public partial class SkuDomainService : DomainService, IDataServiceContext
	{

		[Query(HasSideEffects = false)]
		public IQueryable<CatSkuLookComposicao> GetCatSkuLookComposicao()
		{

			// New service instances reuse this instance's EDM, headers and IsSecure flag, so the
			// joined sources are built with the same settings as the caller.
			SkuDomainService domain = new SkuDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			ArtigoDomainService domain1 = new ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

			var pPI = domain.GetPrdSkuLookComposicaoNoAssociations();

			var pPA = domain1.GetPrdArtigoBandeiraNoAssociations();
			// An inner join: composition rows whose article has no banner row are dropped, and an
			// article with two banners yields two rows per composition row.
			var jd = from PrdSkuLookComposicao_Rep1 in pPI
				 join PrdArtigoBandeira_Rep31 in pPA on PrdSkuLookComposicao_Rep1.IdArtigo equals PrdArtigoBandeira_Rep31.IdArtigo
				 select new
				 {
					 PrdSkuLookComposicao_Rep1,
					 PrdArtigoBandeira_Rep31
				 };

			var pPCV = domain1.GetPrdArtigoCanalVendaNoAssociations();

			// The second inner join multiplies again: two banners and three channels give six rows
			// for each composition row.
			var query = from h in jd
					join PrdArtigoCanalVenda_Rep31 in pPCV on h.PrdSkuLookComposicao_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep31.IdArtigo
					select new CatSkuLookComposicao
					{
						    IdArtigo = h.PrdSkuLookComposicao_Rep1.IdArtigo,
						    IdArtigoSugerido = h.PrdSkuLookComposicao_Rep1.IdArtigoSugerido,
						    IdBandeiraRede = h.PrdArtigoBandeira_Rep31.IdBandeiraRede,
						    IdClassifFiscal = h.PrdSkuLookComposicao_Rep1.IdClassifFiscal,
						    IdFinalidade = h.PrdSkuLookComposicao_Rep1.IdFinalidade,
						    IdGpecon = h.PrdSkuLookComposicao_Rep1.IdGpecon,
						    IdLjvCanalVenda = PrdArtigoCanalVenda_Rep31.IdLjvCanalVenda,
						    IdSku = h.PrdSkuLookComposicao_Rep1.IdSku,
						    IdSkuSugerido = h.PrdSkuLookComposicao_Rep1.IdSkuSugerido,
						    IdSkuVendaSugestao = h.PrdSkuLookComposicao_Rep1.IdSkuVendaSugestao,
						    IdStatus = h.PrdSkuLookComposicao_Rep1.IdStatus,
						    InativoArtigo = h.PrdSkuLookComposicao_Rep1.InativoArtigo,
						    InativoSku = h.PrdSkuLookComposicao_Rep1.InativoSku,
						    IndicaSkuVenda = h.PrdSkuLookComposicao_Rep1.IndicaSkuVenda,
						    IndicaVarianteFixa01 = h.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa01,
						    IndicaVarianteFixa02 = h.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa02,
						    IndicaVarianteFixa03 = h.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa03,
						    IndicaVarianteFixa04 = h.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa04,
						    IndicaVarianteFixa05 = h.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa05,
						    OrdemSku = h.PrdSkuLookComposicao_Rep1.OrdemSku
					};
            // The query is returned without being enumerated here.
            return query;
		}
	}
}
