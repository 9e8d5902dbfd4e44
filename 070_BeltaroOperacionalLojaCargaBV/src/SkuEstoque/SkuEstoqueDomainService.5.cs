/*
 * Builds a combined stock-balance query by joining stock rows with article-banner rows and
 * article-sales-channel rows on article id. The caller's serialized search is split per source
 * with FilterExpressionFields, so the banner query gets only the IdBandeiraRede filter, the
 * channel query only IdLjvCanalVenda, and the stock query the remaining fields. Stock rows come
 * from a second instance of this service and the other two sources from an ArtigoDomainService.
 * Both helper services are built from this instance's EDM and headers. Each joined row becomes a
 * CatStkSaldo that is passed through FilterFields with the full field map before it is returned.
 */
using System.Collections.Generic;
using System.Web;
using System.Linq;
using System.Web.Configuration;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

using System.Data.SqlClient;
using System.Data.Common;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.SkuEstoque
{
    public partial class SkuEstoqueDomainService : DomainService, IDataServiceContext
    {
		/// <summary>
		/// The RIA Services IgnoreAttribute keeps this method from being exposed as a domain
		/// operation, so it is only reachable from server code.
		/// </summary>
		[IgnoreAttribute()]
		public IQueryable<CatStkSaldo> GetCatStkSaldoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
		{
		    List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var fieldsFields = "IdArtigo#IdArtigo;IdBandeiraRede#IdBandeiraRede;IdClassifFiscal#IdClassifFiscal;IdFinalidade#IdFinalidade;IdGpecon#IdGpecon;IdLjvCanalVenda#IdLjvCanalVenda;IdLoja#IdLoja;IdSku#IdSku;IdStatus#IdStatus;InativoArtigo#InativoArtigo;InativoSku#InativoSku;IndicaSkuVenda#IndicaSkuVenda;QtdeEstoque#QtdeEstoque";

            var serializedEntitySearchStkSaldo = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatStkSaldo", "StkSaldo", 0, new[] { "IdArtigo#IdArtigo", "IdClassifFiscal#IdClassifFiscal", "IdFinalidade#IdFinalidade", "IdGpecon#IdGpecon", "IdLoja#IdLoja", "IdSku#IdSku", "IdStatus#IdStatus", "InativoArtigo#InativoArtigo", "InativoSku#InativoSku", "IndicaSkuVenda#IndicaSkuVenda", "QtdeEstoque#QtdeEstoque" }); 
        	
			// The helper services get the same EDM and headers as this instance, and IsSecure is
			// copied, so their queries run under the same security flag as the caller.
			var auxSkuEstoqueDomainService = new SkuEstoqueDomainService(this.GetEDM(), this.Headers)
			{
				IsSecure = IsSecure,
				
			 };
			var auxArtigoDomainService = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(this.GetEDM(), this.Headers)
			{
				IsSecure = IsSecure,
				
			 };
		
			var StkSaldo = auxSkuEstoqueDomainService.GetStkSaldoByEntitySearchNoAssociations(serializedEntitySearchStkSaldo, string.Empty);
	        
			var serializedEntitySearchPrdArtigoBandeira = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatStkSaldo", "PrdArtigoBandeira", 1, new[] { "IdBandeiraRede#IdBandeiraRede" }); 
        	
			
		
			var PrdArtigoBandeira = auxArtigoDomainService.GetPrdArtigoBandeiraByEntitySearchNoAssociations(serializedEntitySearchPrdArtigoBandeira, string.Empty);

			// This is an inner join on IdArtigo, so stock rows with no banner row are dropped. For
			// example, a stock row for an article with two banner rows yields two pairs.
			var defaultStkSaldoPrdArtigoBandeira = StkSaldo
				.Join(PrdArtigoBandeira,
					StkSaldo_Rep1 => StkSaldo_Rep1.IdArtigo,
					PrdArtigoBandeira_Rep1 => PrdArtigoBandeira_Rep1.IdArtigo,
					(StkSaldo_Rep1, PrdArtigoBandeira_Rep1) => new  {
						StkSaldo_Rep1 = StkSaldo_Rep1,
						PrdArtigoBandeira_Rep1 = PrdArtigoBandeira_Rep1
					});
			var serializedEntitySearchPrdArtigoCanalVenda = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatStkSaldo", "PrdArtigoCanalVenda", 2, new[] { "IdLjvCanalVenda#IdLjvCanalVenda" }); 
        	
			
		
			var PrdArtigoCanalVenda = auxArtigoDomainService.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(serializedEntitySearchPrdArtigoCanalVenda, string.Empty);

			// The second join also matches on the stock row's IdArtigo, so rows multiply again.
			// For example, two banners and three channels for one article give six CatStkSaldo
			// rows per stock row. IdBandeiraRede and IdLjvCanalVenda come from the joined rows,
			// and every other field comes from the stock row.
			var defaultStkSaldoPrdArtigoBandeiraPrdArtigoCanalVenda = defaultStkSaldoPrdArtigoBandeira
				.Join(PrdArtigoCanalVenda,
					StkSaldoPrdArtigoBandeira_Rep1 => StkSaldoPrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdArtigo,
					PrdArtigoCanalVenda_Rep1 => PrdArtigoCanalVenda_Rep1.IdArtigo,
					(StkSaldoPrdArtigoBandeira_Rep1, PrdArtigoCanalVenda_Rep1) => new  {
						CatStkSaldo = new CatStkSaldo(){
							IdArtigo = StkSaldoPrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdArtigo,
							IdBandeiraRede = StkSaldoPrdArtigoBandeira_Rep1.PrdArtigoBandeira_Rep1.IdBandeiraRede,
							IdClassifFiscal = StkSaldoPrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdClassifFiscal,
							IdFinalidade = StkSaldoPrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdFinalidade,
							IdGpecon = StkSaldoPrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdGpecon,
							IdLjvCanalVenda = PrdArtigoCanalVenda_Rep1.IdLjvCanalVenda,
							IdLoja = StkSaldoPrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdLoja,
							IdSku = StkSaldoPrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdSku,
							IdStatus = StkSaldoPrdArtigoBandeira_Rep1.StkSaldo_Rep1.IdStatus,
							InativoArtigo = StkSaldoPrdArtigoBandeira_Rep1.StkSaldo_Rep1.InativoArtigo,
							InativoSku = StkSaldoPrdArtigoBandeira_Rep1.StkSaldo_Rep1.InativoSku,
							IndicaSkuVenda = StkSaldoPrdArtigoBandeira_Rep1.StkSaldo_Rep1.IndicaSkuVenda,
							QtdeEstoque = StkSaldoPrdArtigoBandeira_Rep1.StkSaldo_Rep1.QtdeEstoque
						}
					});

			// FilterFields is given the same thirteen-entry name#name map that lists every
			// CatStkSaldo property set above.
			var defaultStkSaldoPrdArtigoBandeiraPrdArtigoCanalVendaFields = Beltaro.Tools.ExpressionSerializer.FilterFields<CatStkSaldo>(defaultStkSaldoPrdArtigoBandeiraPrdArtigoCanalVenda, fieldsFields);
			
			return defaultStkSaldoPrdArtigoBandeiraPrdArtigoCanalVendaFields;
		}
    }
}
