/*
 * Builds a flattened query that pairs each article attribute row with every sales channel row and
 * every banner row that share its article id. It is exposed twice: once as a public query and once
 * as a variant marked to be ignored. Both methods create a new service instance from the current
 * EDM and headers, copy its IsSecure flag, and join the three sources on IdArtigo in the same
 * order. The result stays a deferred IQueryable until it is enumerated.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;


	/// <summary>
	/// Contém os serviços de domínio para a entidade(ões): Artigo(s):
	/// </summary>
	public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// Declares this query free of side effects, so it only reads data.
		/// </summary>
		[Query(HasSideEffects = false)]
		public IQueryable<CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologico()
		{
			// Works through a separate service instance built from this one's EDM and headers.
			// IsSecure is copied over, so the inner NoAssociations queries run under the same
			// setting.
			ArtigoDomainService service = new ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = IsSecure };		
			// Both joins are inner joins on IdArtigo. An article with no channel row or no banner
			// row drops out entirely. An article with 2 attribute rows, 3 channel rows and 2
			// banner rows yields 2×3×2 = 12 rows.
			return service.GetPrdArtigoAtributoNoAssociations()
				.Join(service.GetPrdArtigoCanalVendaNoAssociations(),
					PrdArtigoAtributo_Rep1 => PrdArtigoAtributo_Rep1.IdArtigo,
					PrdArtigoCanalVenda_Rep2 => PrdArtigoCanalVenda_Rep2.IdArtigo,
					(PrdArtigoAtributo_Rep1, PrdArtigoCanalVenda_Rep2) => new
					{
						PrdArtigoAtributo_Rep1,
						PrdArtigoCanalVenda_Rep2
					})
				.Join(service.GetPrdArtigoBandeiraNoAssociations(),
					atributoCanal => atributoCanal.PrdArtigoAtributo_Rep1.IdArtigo,
					PrdArtigoBandeira_Rep2 => PrdArtigoBandeira_Rep2.IdArtigo,
					(atributoCanal, PrdArtigoBandeira_Rep2) => new CatArtigoAtributoMercadologico
					{
						IdArtigo = atributoCanal.PrdArtigoAtributo_Rep1.IdArtigo,
						IdArtigoAtributo = atributoCanal.PrdArtigoAtributo_Rep1.IdArtigoAtributo,
						IdAtributo = atributoCanal.PrdArtigoAtributo_Rep1.IdAtributo,
						IdAtributoDefinicao = atributoCanal.PrdArtigoAtributo_Rep1.IdAtributoDefinicao,
						IdBandeiraRede = PrdArtigoBandeira_Rep2.IdBandeiraRede,
						IdGpecon = atributoCanal.PrdArtigoAtributo_Rep1.IdGpecon,
						IdLjvCanalVenda = atributoCanal.PrdArtigoCanalVenda_Rep2.IdLjvCanalVenda,
						IdStatus = atributoCanal.PrdArtigoAtributo_Rep1.IdStatus,
						Inativo = atributoCanal.PrdArtigoAtributo_Rep1.Inativo,
						ValorInformado = atributoCanal.PrdArtigoAtributo_Rep1.ValorInformado
					});
		}
		/// <summary>
		/// Excluded by Ignore from the exposed operations. The body matches the query above, so a
		/// change to the projection must be made in both.
		/// </summary>
		[Ignore()]
		public IQueryable<CatArtigoAtributoMercadologico> GetCatArtigoAtributoMercadologicoNoAssociations()
		{
			// Uses the same fresh instance setup as the public query.
			ArtigoDomainService service = new ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = IsSecure };		
			// Performs the same join and projection as above, so it returns the same rows.
			return service.GetPrdArtigoAtributoNoAssociations()
				.Join(service.GetPrdArtigoCanalVendaNoAssociations(),
					PrdArtigoAtributo_Rep1 => PrdArtigoAtributo_Rep1.IdArtigo,
					PrdArtigoCanalVenda_Rep2 => PrdArtigoCanalVenda_Rep2.IdArtigo,
					(PrdArtigoAtributo_Rep1, PrdArtigoCanalVenda_Rep2) => new
					{
						PrdArtigoAtributo_Rep1,
						PrdArtigoCanalVenda_Rep2
					})
				.Join(service.GetPrdArtigoBandeiraNoAssociations(),
					atributoCanal => atributoCanal.PrdArtigoAtributo_Rep1.IdArtigo,
					PrdArtigoBandeira_Rep2 => PrdArtigoBandeira_Rep2.IdArtigo,
					(atributoCanal, PrdArtigoBandeira_Rep2) => new CatArtigoAtributoMercadologico
					{
						IdArtigo = atributoCanal.PrdArtigoAtributo_Rep1.IdArtigo,
						IdArtigoAtributo = atributoCanal.PrdArtigoAtributo_Rep1.IdArtigoAtributo,
						IdAtributo = atributoCanal.PrdArtigoAtributo_Rep1.IdAtributo,
						IdAtributoDefinicao = atributoCanal.PrdArtigoAtributo_Rep1.IdAtributoDefinicao,
						IdBandeiraRede = PrdArtigoBandeira_Rep2.IdBandeiraRede,
						IdGpecon = atributoCanal.PrdArtigoAtributo_Rep1.IdGpecon,
						IdLjvCanalVenda = atributoCanal.PrdArtigoCanalVenda_Rep2.IdLjvCanalVenda,
						IdStatus = atributoCanal.PrdArtigoAtributo_Rep1.IdStatus,
						Inativo = atributoCanal.PrdArtigoAtributo_Rep1.Inativo,
						ValorInformado = atributoCanal.PrdArtigoAtributo_Rep1.ValorInformado
					});
		}
	
	}

}
