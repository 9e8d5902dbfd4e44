/*
 * Builds a flattened catalog query of SKU packaging rows that pairs each SKU with the banners and
 * sales channels its article is linked to. It creates fresh SKU and article service instances that
 * share this service's data model and headers. It then joins their association-free queries on the
 * article id and projects each combination into a CatSkuEmbalagem.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Data.Entity;
using System.Linq.Expressions;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
	public partial class SkuDomainService : DomainService, IDataServiceContext
	{
		[Query(HasSideEffects = false)]
		public IQueryable<CatSkuEmbalagem> GetCatSkuEmbalagem()
		{
			// Both helper services copy this instance's IsSecure value, so the inner queries run
			// with the same setting as the outer call.
			var ctxSkuEmbalagem = new SkuDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			var ctxArtigo = new ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

			// Both joins are inner joins on IdArtigo, so a SKU whose article lacks any banner or
			// sales-channel row is dropped. An article with 2 banners and 3 channels yields 2 × 3
			// = 6 rows per SKU.
			return ctxSkuEmbalagem.GetPrdSkuEmbalagemNoAssociations()
				.Join(ctxArtigo.GetPrdArtigoBandeiraNoAssociations(), PrdSkuEmbalagem_Rep1 => PrdSkuEmbalagem_Rep1.IdArtigo, PrdArtigoBandeira_Rep2 => PrdArtigoBandeira_Rep2.IdArtigo, (PrdSkuEmbalagem_Rep1, PrdArtigoBandeira_Rep2) => new { PrdSkuEmbalagem_Rep1, PrdArtigoBandeira_Rep2 })
				.Join(ctxArtigo.GetPrdArtigoCanalVendaNoAssociations(), skuBandeira => skuBandeira.PrdSkuEmbalagem_Rep1.IdArtigo, PrdArtigoCanalVenda_Rep2 => PrdArtigoCanalVenda_Rep2.IdArtigo, (skuBandeira, PrdArtigoCanalVenda_Rep2) => new CatSkuEmbalagem()
				{
					DescSku = skuBandeira.PrdSkuEmbalagem_Rep1.DescSku,
					IdArtigo = skuBandeira.PrdSkuEmbalagem_Rep1.IdArtigo,
					IdBandeiraRede = skuBandeira.PrdArtigoBandeira_Rep2.IdBandeiraRede,
					IdClassifFiscal = skuBandeira.PrdSkuEmbalagem_Rep1.IdClassifFiscal,
					IdFinalidade = skuBandeira.PrdSkuEmbalagem_Rep1.IdFinalidade,
					IdGpecon = skuBandeira.PrdSkuEmbalagem_Rep1.IdGpecon,
					IdLjvCanalVenda = PrdArtigoCanalVenda_Rep2.IdLjvCanalVenda,
					IdSku = skuBandeira.PrdSkuEmbalagem_Rep1.IdSku,
					IdSkuUnidadeMenor = skuBandeira.PrdSkuEmbalagem_Rep1.IdSkuUnidadeMenor,
					IdStatus = skuBandeira.PrdSkuEmbalagem_Rep1.IdStatus,
					InativoArtigo = skuBandeira.PrdSkuEmbalagem_Rep1.InativoArtigo,
					InativoSku = skuBandeira.PrdSkuEmbalagem_Rep1.InativoSku,
					IndicaSkuVenda = skuBandeira.PrdSkuEmbalagem_Rep1.IndicaSkuVenda,
					Qtde = skuBandeira.PrdSkuEmbalagem_Rep1.Qtde
				});
		}
	}
}
