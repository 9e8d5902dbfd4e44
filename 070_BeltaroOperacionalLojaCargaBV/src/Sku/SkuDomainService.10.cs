/*
 * Builds a query of CatSkuEmbalagem rows by inner-joining SKU packaging rows with article-banner
 * and article-sales-channel rows on IdArtigo. The sources come from a second SkuDomainService and
 * an ArtigoDomainService that share this service's EDM, Headers and IsSecure. Because the joins
 * are inner, a SKU whose article has no banner or no channel row is dropped.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;
using Beltaro.Operacional.BM;


namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
	public partial class SkuDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
        /// <summary> Endpoint que traz os dados das entidades: CatSkuEmbalagem, PrdSkuEmbalagem, PrdArtigoBandeira, PrdArtigoCanalVenda. </summary> 
		[Ignore]
		public IQueryable< CatSkuEmbalagem > GetCatSkuEmbalagemNoAssociations()
		{
			// The new instances copy IsSecure, so the source queries run under the same flag as
			// this service.
			var prdSkuEmbalagemDomainService = new BV.Sku.SkuDomainService( GetEDM(), Headers ) { IsSecure = IsSecure };
			var artigoDomainService          = new BV.Artigo.ArtigoDomainService( GetEDM(), Headers ) { IsSecure = IsSecure };
		
			// These calls only compose queries; nothing runs until the returned result is
			// enumerated.
			var prdSkuEmbalagem = prdSkuEmbalagemDomainService.GetPrdSkuEmbalagemNoAssociations()     ;
			var artigoBandeira  = artigoDomainService.GetPrdArtigoBandeiraNoAssociations()            ;
			var artigoCanal     = artigoDomainService.GetPrdArtigoCanalVendaNoAssociations()          ;
			
			var joinPrdArtigoBandeiraPrdSkuEmbalagem = from PrdSkuEmbalagem_Rep1 in prdSkuEmbalagem
			join 	   PrdArtigoBandeira_Rep2    in artigoBandeira
			on 		   PrdSkuEmbalagem_Rep1.IdArtigo equals PrdArtigoBandeira_Rep2.IdArtigo 
			select new {PrdSkuEmbalagem_Rep1, PrdArtigoBandeira_Rep2};
			
			// This join produces one row per banner and channel pair, so an article with 2 banners
			// and 3 channels gives 6 rows for each of its SKUs.
			var joinPrdArtigoCanalVendaPrdArtigoBandeiraPrdSkuEmbalagem = from skuBandeira in joinPrdArtigoBandeiraPrdSkuEmbalagem
			join                                                               PrdArtigoCanalVenda_Rep2 in artigoCanal
			on                                                                 skuBandeira.PrdSkuEmbalagem_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep2.IdArtigo 
			select new CatSkuEmbalagem
			{
				// Every field comes from the SKU row except IdBandeiraRede, taken from the banner
				// row, and IdLjvCanalVenda, taken from the channel row.
				DescSku = skuBandeira.PrdSkuEmbalagem_Rep1.DescSku ,
				IdArtigo = skuBandeira.PrdSkuEmbalagem_Rep1.IdArtigo ,
				IdBandeiraRede = skuBandeira.PrdArtigoBandeira_Rep2.IdBandeiraRede ,
				IdClassifFiscal = skuBandeira.PrdSkuEmbalagem_Rep1.IdClassifFiscal ,
				IdFinalidade = skuBandeira.PrdSkuEmbalagem_Rep1.IdFinalidade ,
				IdGpecon = skuBandeira.PrdSkuEmbalagem_Rep1.IdGpecon ,
				IdLjvCanalVenda = PrdArtigoCanalVenda_Rep2.IdLjvCanalVenda ,
				IdSku = skuBandeira.PrdSkuEmbalagem_Rep1.IdSku ,
				IdSkuUnidadeMenor = skuBandeira.PrdSkuEmbalagem_Rep1.IdSkuUnidadeMenor ,
				IdStatus = skuBandeira.PrdSkuEmbalagem_Rep1.IdStatus ,
				InativoArtigo = skuBandeira.PrdSkuEmbalagem_Rep1.InativoArtigo ,
				InativoSku = skuBandeira.PrdSkuEmbalagem_Rep1.InativoSku ,
				IndicaSkuVenda = skuBandeira.PrdSkuEmbalagem_Rep1.IndicaSkuVenda ,
				Qtde = skuBandeira.PrdSkuEmbalagem_Rep1.Qtde
			};
			
			// The query is returned unexecuted, so a caller can still filter it further.
			return joinPrdArtigoCanalVendaPrdArtigoBandeiraPrdSkuEmbalagem;
		}
	}
}
