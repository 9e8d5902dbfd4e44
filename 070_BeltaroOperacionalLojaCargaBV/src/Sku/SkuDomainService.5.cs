/*
 * Builds a query of SKU barcode rows enriched with their article's banner and sales channel.
 * Barcode records are inner-joined on article id to article banner records, then to article sales
 * channel records. Each combined row is projected into a CatSkuCodigoBarra, and duplicates are
 * removed. The query is only composed here and runs when the caller enumerates it.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    public partial class SkuDomainService : DomainService, IDataServiceContext
    {
		#region Queryable Methods

		/// <summary>
		/// Because the joins are inner joins, a barcode appears only if its article has at least
		/// one banner row and one channel row. For example, an article with two banners and three
		/// channels yields six rows per barcode before Distinct.
		/// </summary>
		[Ignore]
        public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraNoAssociations()
        {
			// A separate service instance is built with the same EDM, headers and IsSecure flag,
			// so the source query runs under the caller's settings.
			SkuDomainService context = new SkuDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			// Article banner and channel queries come from the article service, configured the
			// same way.
			var artigoContext = new ArtigoDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			var SkuCodigoBarra = context.GetPrdSkuCodigoBarraNoAssociations();
			var ArtigoBandeira = artigoContext.GetPrdArtigoBandeiraNoAssociations();
			var canal = artigoContext.GetPrdArtigoCanalVendaNoAssociations();
			// The barcode type name maps codes 1, 2, 3, 4 and 9 to their labels, so code 3 gives
			// "GTIN-13"; any other code gives an empty string.
			var res = SkuCodigoBarra.Join(ArtigoBandeira,
					PrdSkuCodigoBarra_Rep1 => PrdSkuCodigoBarra_Rep1.IdArtigo,
					PrdArtigoBandeira_Rep4 => PrdArtigoBandeira_Rep4.IdArtigo,
					(PrdSkuCodigoBarra_Rep2, PrdArtigoBandeira_Rep5) => new
			{
				PrdSkuCodigoBarra_Rep1 = PrdSkuCodigoBarra_Rep2,
				PrdArtigoBandeira_Rep4 = PrdArtigoBandeira_Rep5
			}).Join(
						canal,
					h__TransparentIdentifier0 => h__TransparentIdentifier0.PrdSkuCodigoBarra_Rep1.IdArtigo,
					PrdArtigoCanalVenda_Rep4 => PrdArtigoCanalVenda_Rep4.IdArtigo,
					(h__TransparentIdentifier0, PrdArtigoCanalVenda_Rep5) => new
			{
				PrdSkuCodigoBarra_Rep1 = h__TransparentIdentifier0.PrdSkuCodigoBarra_Rep1,
				PrdArtigoBandeira_Rep4 = h__TransparentIdentifier0.PrdArtigoBandeira_Rep4,
				PrdArtigoCanalVenda_Rep4 = PrdArtigoCanalVenda_Rep5
			}).Select(linha => new CatSkuCodigoBarra
			{
				CodigoBarra = linha.PrdSkuCodigoBarra_Rep1.CodigoBarra,
				IdArtigo = linha.PrdSkuCodigoBarra_Rep1.IdArtigo,
				IdBandeiraRede = linha.PrdArtigoBandeira_Rep4.IdBandeiraRede,
				IdClassifFiscal = linha.PrdSkuCodigoBarra_Rep1.IdClassifFiscal,
				IdFinalidade = linha.PrdSkuCodigoBarra_Rep1.IdFinalidade,
				IdGpecon = linha.PrdSkuCodigoBarra_Rep1.IdGpecon,
				IdLjvCanalVenda = linha.PrdArtigoCanalVenda_Rep4.IdLjvCanalVenda,
				IdSku = linha.PrdSkuCodigoBarra_Rep1.IdSku,
				IdSkuCodigoBarra = linha.PrdSkuCodigoBarra_Rep1.IdSkuCodigoBarra,
				IdStatus = linha.PrdSkuCodigoBarra_Rep1.IdStatus,
				InativoArtigo = linha.PrdSkuCodigoBarra_Rep1.InativoArtigo,
				InativoSku = linha.PrdSkuCodigoBarra_Rep1.InativoSku,
				IndicaGtinFiscal = linha.PrdSkuCodigoBarra_Rep1.IndicaGtinFiscal,
				IndicaSkuVenda = linha.PrdSkuCodigoBarra_Rep1.IndicaSkuVenda,
				LxTipoCodigoBarra = linha.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra,
				LxTipoCodigoBarraName = ((int) linha.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra == 2 ? "GTIN-12" : ((int) linha.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra == 3 ? "GTIN-13" : ((int) linha.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra == 4 ? "GTIN-14" : ((int) linha.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra == 1 ? "GTIN-8" : ((int) linha.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra == 9 ? "Próprio" : "")))))
			});

            // Distinct on an IQueryable already returns IQueryable<CatSkuCodigoBarra>, so the cast
            // yields the same query.
            return res.Distinct() as IQueryable<CatSkuCodigoBarra>;
        }

        #endregion
    }
}
