/*
 * Builds two composite read queries over article data by inner-joining PrdArtigoAtributo or
 * PrdArtigoVarianteValor rows with PrdArtigoCanalVenda and PrdArtigoBandeira rows on IdArtigo.
 * Each method derives one filter expression per source entity from the serialized entity search
 * through EntitySearch.FilterExpressionFields. It then asks a second ArtigoDomainService for that
 * entity's NoAssociations query. The second service shares this instance's EDM, headers and
 * IsSecure flag. The joined rows are projected into CatArtigoAtributoMercadologico or
 * CatArtigoVarianteValor and returned as an unexecuted IQueryable, and IgnoreAttribute keeps both
 * methods out of the exposed domain operations.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;

	using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;


    public partial class ArtigoDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
	{
        /// <summary>
        /// Get query GetCatArtigoAtributoMercadologicoByEntitySearchNoAssociations method.
        /// </summary>
        /// <param name="serializedEntitySearch">serializedEntitySearch entity search.</param>
		/// <param name="jEntitySearch">JEntitySearch instance.</param>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute]
		public System.Linq.IQueryable<CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologicoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string expression = serializedEntitySearch;

			// Each "A#B" pair names a CatArtigoAtributoMercadologico field and the
			// PrdArtigoAtributo field it is matched to, and every pair here uses the same name on
			// both sides. Index 0 marks the base source, while the joined sources below use 1 and
			// 2. A field added to the projection further down also needs a pair here if searches
			// on it should reach PrdArtigoAtributo.
			expression = EntitySearch.FilterExpressionFields(expression, "CatArtigoAtributoMercadologico", "PrdArtigoAtributo", 0, 
				"IdArtigo#IdArtigo", 
				"IdArtigoAtributo#IdArtigoAtributo", 
				"IdAtributo#IdAtributo", 
				"IdAtributoDefinicao#IdAtributoDefinicao", 
				"IdGpecon#IdGpecon", 
				"IdStatus#IdStatus", 
				"Inativo#Inativo", 
				"ValorInformado#ValorInformado");

            // The sub-queries come from a second service built on the same EDM and headers, with
            // IsSecure copied across. This keeps them under the same context and security setting
            // as this instance.
            ArtigoDomainService ArtigoDomainService = new ArtigoDomainService(this.GetEDM(), this.Headers)
            {
                IsSecure = this.IsSecure
            };
			IQueryable<PrdArtigoAtributo> prdArtigoAtributo_Join = ArtigoDomainService.GetPrdArtigoAtributoByEntitySearchNoAssociations(expression);
			// This expression is derived from the original serializedEntitySearch, not from the
			// already filtered expression. That lets the IdLjvCanalVenda criterion be picked out
			// for PrdArtigoCanalVenda even though it is absent from the PrdArtigoAtributo field
			// list.
			IQueryable<PrdArtigoCanalVenda> prdArtigoCanalVenda_Join = ArtigoDomainService.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigoAtributoMercadologico", "PrdArtigoCanalVenda", 1, "IdLjvCanalVenda#IdLjvCanalVenda"));

			// This is an inner join, so an attribute row whose article has no PrdArtigoCanalVenda
			// row drops out. An article with 2 sales-channel rows turns each attribute row into 2
			// rows.
			var catArtigoAtributoMercadologico_Join =
						from PrdArtigoAtributo_Rep1 in prdArtigoAtributo_Join
						join PrdArtigoCanalVenda_Rep2 in prdArtigoCanalVenda_Join
						on PrdArtigoAtributo_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep2.IdArtigo
						select new { PrdArtigoAtributo_Rep1, PrdArtigoCanalVenda_Rep2 };
			IQueryable<PrdArtigoBandeira> prdArtigoBandeira_Join = ArtigoDomainService.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigoAtributoMercadologico", "PrdArtigoBandeira", 2, "IdBandeiraRede#IdBandeiraRede"));

			// The second inner join also multiplies by the article's PrdArtigoBandeira rows. For
			// example, 1 attribute row, 2 PrdArtigoCanalVenda rows and 3 PrdArtigoBandeira rows
			// for the same IdArtigo yield 1×2×3 = 6 results, one per
			// IdLjvCanalVenda/IdBandeiraRede combination.
			var joinList = 
						from atributoCanalVenda in catArtigoAtributoMercadologico_Join
						join PrdArtigoBandeira_Rep2 in prdArtigoBandeira_Join
						on atributoCanalVenda.PrdArtigoAtributo_Rep1.IdArtigo equals PrdArtigoBandeira_Rep2.IdArtigo
						select new CatArtigoAtributoMercadologico
						{
							// Apart from IdLjvCanalVenda and IdBandeiraRede, every value comes
							// from the PrdArtigoAtributo row.
							IdArtigo = atributoCanalVenda.PrdArtigoAtributo_Rep1.IdArtigo, 
							IdArtigoAtributo = atributoCanalVenda.PrdArtigoAtributo_Rep1.IdArtigoAtributo, 
							IdAtributo = atributoCanalVenda.PrdArtigoAtributo_Rep1.IdAtributo, 
							IdAtributoDefinicao = atributoCanalVenda.PrdArtigoAtributo_Rep1.IdAtributoDefinicao, 
							IdBandeiraRede = PrdArtigoBandeira_Rep2.IdBandeiraRede, 
							IdGpecon = atributoCanalVenda.PrdArtigoAtributo_Rep1.IdGpecon, 
							IdLjvCanalVenda = atributoCanalVenda.PrdArtigoCanalVenda_Rep2.IdLjvCanalVenda, 
							IdStatus = atributoCanalVenda.PrdArtigoAtributo_Rep1.IdStatus, 
							Inativo = atributoCanalVenda.PrdArtigoAtributo_Rep1.Inativo, 
							ValorInformado = atributoCanalVenda.PrdArtigoAtributo_Rep1.ValorInformado
						};

				// Nothing has run against the data yet. The joins and projection execute only when
				// the caller enumerates the query or composes more operators onto it.
				return joinList;
		}

        /// <summary>
        /// Get query GetCatArtigoVarianteValorByEntitySearch method.
        /// </summary>
        /// <param name="serializedEntitySearch">serializedEntitySearch entity search.</param>
		/// <param name="jEntitySearch">JEntitySearch instance.</param>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute]
		public System.Linq.IQueryable<CatArtigoVarianteValor> GetCatArtigoVarianteValorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
			List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

			string expression = serializedEntitySearch;

			// Each pair maps a CatArtigoVarianteValor field to the PrdArtigoVarianteValor field of
			// the same name for the base source at index 0.
			expression = EntitySearch.FilterExpressionFields(expression, "CatArtigoVarianteValor", "PrdArtigoVarianteValor", 0, 
				"CodAtributo#CodAtributo", 
				"DescAtributo#DescAtributo", 
				"DescAtributoResumido#DescAtributoResumido", 
				"IdArtigo#IdArtigo", 
				"IdAtributo#IdAtributo", 
				"IdAtributoDefinicao#IdAtributoDefinicao", 
				"IdGpecon#IdGpecon", 
				"IdPrdVarianteValor#IdPrdVarianteValor", 
				"IdStatus#IdStatus", 
				"Inativo#Inativo", 
				"Label#Label");

            ArtigoDomainService ArtigoDomainService = new ArtigoDomainService(this.GetEDM(), this.Headers)
            {
                IsSecure = this.IsSecure
            };
			IQueryable<PrdArtigoVarianteValor> prdArtigoVarianteValor_Join = ArtigoDomainService.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(expression);
			// Unlike the first method, PrdArtigoBandeira is joined first here, so it gets index 1
			// and PrdArtigoCanalVenda gets index 2.
			IQueryable<PrdArtigoBandeira> prdArtigoBandeira_Join = ArtigoDomainService.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigoVarianteValor", "PrdArtigoBandeira", 1, "IdBandeiraRede#IdBandeiraRede"));

			// Variant-value rows whose article has no PrdArtigoBandeira row are dropped by this
			// inner join.
			var catArtigoVarianteValor_Join =
						from PrdArtigoVarianteValor_Rep1 in prdArtigoVarianteValor_Join
						join PrdArtigoBandeira_Rep3 in prdArtigoBandeira_Join
						on PrdArtigoVarianteValor_Rep1.IdArtigo equals PrdArtigoBandeira_Rep3.IdArtigo
						select new { PrdArtigoVarianteValor_Rep1, PrdArtigoBandeira_Rep3 };
			IQueryable<PrdArtigoCanalVenda> prdArtigoCanalVenda_Join = ArtigoDomainService.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigoVarianteValor", "PrdArtigoCanalVenda", 2, "IdLjvCanalVenda#IdLjvCanalVenda"));

			// The canal venda join follows the bandeira join, so the result still holds one row
			// per variant value, bandeira and canal venda combination sharing the IdArtigo.
			var joinList = 
						from varianteBandeira in catArtigoVarianteValor_Join
						join PrdArtigoCanalVenda_Rep3 in prdArtigoCanalVenda_Join
						on varianteBandeira.PrdArtigoVarianteValor_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep3.IdArtigo
						select new CatArtigoVarianteValor
						{
							CodAtributo = varianteBandeira.PrdArtigoVarianteValor_Rep1.CodAtributo, 
							DescAtributo = varianteBandeira.PrdArtigoVarianteValor_Rep1.DescAtributo, 
							DescAtributoResumido = varianteBandeira.PrdArtigoVarianteValor_Rep1.DescAtributoResumido, 
							IdArtigo = varianteBandeira.PrdArtigoVarianteValor_Rep1.IdArtigo, 
							IdAtributo = varianteBandeira.PrdArtigoVarianteValor_Rep1.IdAtributo, 
							IdAtributoDefinicao = varianteBandeira.PrdArtigoVarianteValor_Rep1.IdAtributoDefinicao, 
							IdBandeiraRede = varianteBandeira.PrdArtigoBandeira_Rep3.IdBandeiraRede, 
							IdGpecon = varianteBandeira.PrdArtigoVarianteValor_Rep1.IdGpecon, 
							IdLjvCanalVenda = PrdArtigoCanalVenda_Rep3.IdLjvCanalVenda, 
							IdPrdVarianteValor = varianteBandeira.PrdArtigoVarianteValor_Rep1.IdPrdVarianteValor, 
							IdStatus = varianteBandeira.PrdArtigoVarianteValor_Rep1.IdStatus, 
							Inativo = varianteBandeira.PrdArtigoVarianteValor_Rep1.Inativo, 
							Label = varianteBandeira.PrdArtigoVarianteValor_Rep1.Label
						};

				// The query is returned unexecuted, just like the attribute query above.
				return joinList;
		}


	}
}
