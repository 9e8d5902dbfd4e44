/*
 * Builds a flat, queryable SKU look-composition view by combining SKU rows with the article's
 * bandeira and sales-channel rows. The caller's serialized search is split three ways: the
 * SKU-side fields go to this service's PrdSkuLookComposicao query, IdBandeiraRede goes to the
 * article service's bandeira query, and IdLjvCanalVenda goes to its sales-channel query. The three
 * result sets are inner-joined on IdArtigo and projected into CatSkuLookComposicao objects.
 * Nothing is read until the returned query is enumerated.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
	public partial class SkuDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// The Ignore attribute keeps this method from being exposed as a domain operation, so it
		/// can only be called from server code.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<CatSkuLookComposicao> GetCatSkuLookComposicaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{

			var listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var serializedEntitySearch_PrdSkuLookComposicao = serializedEntitySearch;
			// Each "Source#Target" pair maps a CatSkuLookComposicao field to a
			// PrdSkuLookComposicao field. IdBandeiraRede and IdLjvCanalVenda are left out because
			// those values come from the joined sets, not from the SKU rows.
			serializedEntitySearch_PrdSkuLookComposicao = EntitySearch.FilterExpressionFields(serializedEntitySearch_PrdSkuLookComposicao, "CatSkuLookComposicao", "PrdSkuLookComposicao", 0, "IdArtigo#IdArtigo", "IdArtigoSugerido#IdArtigoSugerido", "IdClassifFiscal#IdClassifFiscal", "IdFinalidade#IdFinalidade", "IdGpecon#IdGpecon", "IdSku#IdSku", "IdSkuSugerido#IdSkuSugerido", "IdSkuVendaSugestao#IdSkuVendaSugestao", "IdStatus#IdStatus", "InativoArtigo#InativoArtigo", "InativoSku#InativoSku", "IndicaSkuVenda#IndicaSkuVenda", "IndicaVarianteFixa01#IndicaVarianteFixa01", "IndicaVarianteFixa02#IndicaVarianteFixa02", "IndicaVarianteFixa03#IndicaVarianteFixa03", "IndicaVarianteFixa04#IndicaVarianteFixa04", "IndicaVarianteFixa05#IndicaVarianteFixa05", "OrdemSku#OrdemSku");
			// Both helper services get this instance's EDM and headers and copy IsSecure, so every
			// sub-query runs under the same settings as this call.
			var prdSkuLookComposicaoDS = new SkuDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			var prdArtigoDS = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

			var queryable = prdSkuLookComposicaoDS.GetPrdSkuLookComposicaoByEntitySearchNoAssociations(serializedEntitySearch_PrdSkuLookComposicao, "");

			//Federação para uma associação de primeiro nível
			var serializedEntitySearch_PrdArtigoBandeira = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuLookComposicao", "PrdArtigoBandeira", 1, "IdBandeiraRede#IdBandeiraRede");
			// This set is filtered only by criteria on IdBandeiraRede. An empty search passes no
			// restriction on.
			var list_PrdArtigoBandeira = prdArtigoDS.GetPrdArtigoBandeiraByEntitySearchNoAssociations(serializedEntitySearch_PrdArtigoBandeira, "");

			// Because this is an inner join, a SKU whose article has no bandeira row passing the
			// filter drops out of the result. An article with 2 bandeiras yields 2 rows for each
			// of its SKUs.
			var fsq_queryable__PrdArtigoBandeira = queryable.Join(list_PrdArtigoBandeira, prdSkuLookComposicaoDS_Rep1 => prdSkuLookComposicaoDS_Rep1.IdArtigo, prdArtigoDS_Rep31 => prdArtigoDS_Rep31.IdArtigo, (prdSkuLookComposicaoDS_Rep1, prdArtigoDS_Rep31) => new { PrdSkuLookComposicao_Rep1 = prdSkuLookComposicaoDS_Rep1, PrdArtigoBandeira_Rep31 = prdArtigoDS_Rep31 });


			//Federação para uma associação de primeiro nível
			var serializedEntitySearch_PrdArtigoCanalVenda = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuLookComposicao", "PrdArtigoCanalVenda", 2, "IdLjvCanalVenda#IdLjvCanalVenda");
			// This set is filtered only by criteria on IdLjvCanalVenda.
			var list_PrdArtigoCanalVenda = prdArtigoDS.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(serializedEntitySearch_PrdArtigoCanalVenda, "");

			// The join is again keyed on the SKU's IdArtigo, so the row counts multiply. For
			// example, 2 bandeiras and 3 channels for one article give 2 × 3 = 6 rows per SKU, and
			// an article with no channel row removes its SKUs entirely.
			var fsq_query__PrdArtigoBandeira__PrdArtigoCanalVenda = fsq_queryable__PrdArtigoBandeira.Join(list_PrdArtigoCanalVenda, skuBandeira => skuBandeira.PrdSkuLookComposicao_Rep1.IdArtigo, prdArtigoDS_Rep31 => prdArtigoDS_Rep31.IdArtigo, (skuBandeira, prdArtigoDS_Rep31) => new { PrdSkuLookComposicao_Rep1 = skuBandeira.PrdSkuLookComposicao_Rep1, PrdArtigoBandeira_Rep31 = skuBandeira.PrdArtigoBandeira_Rep31, PrdArtigoCanalVenda_Rep31 = prdArtigoDS_Rep31 });


			// Only IdBandeiraRede and IdLjvCanalVenda are taken from the joined rows. Every other
			// field is copied from the SKU row, so the rows produced for one SKU differ only in
			// those two values.
			return fsq_query__PrdArtigoBandeira__PrdArtigoCanalVenda.Select(skuBandeiraCanal => new CatSkuLookComposicao() { IdArtigo = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IdArtigo, IdArtigoSugerido = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IdArtigoSugerido, IdBandeiraRede = skuBandeiraCanal.PrdArtigoBandeira_Rep31.IdBandeiraRede, IdClassifFiscal = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IdClassifFiscal, IdFinalidade = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IdFinalidade, IdGpecon = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IdGpecon, IdLjvCanalVenda = skuBandeiraCanal.PrdArtigoCanalVenda_Rep31.IdLjvCanalVenda, IdSku = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IdSku, IdSkuSugerido = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IdSkuSugerido, IdSkuVendaSugestao = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IdSkuVendaSugestao, IdStatus = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IdStatus, InativoArtigo = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.InativoArtigo, InativoSku = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.InativoSku, IndicaSkuVenda = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IndicaSkuVenda, IndicaVarianteFixa01 = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa01, IndicaVarianteFixa02 = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa02, IndicaVarianteFixa03 = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa03, IndicaVarianteFixa04 = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa04, IndicaVarianteFixa05 = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.IndicaVarianteFixa05, OrdemSku = skuBandeiraCanal.PrdSkuLookComposicao_Rep1.OrdemSku});
		}
	}
}
