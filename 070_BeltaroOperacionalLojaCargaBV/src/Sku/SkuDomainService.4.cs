/*
 * Serves a read-only query that flattens barcode rows together with their article's banner and
 * sales-channel ids into CatSkuCodigoBarra items. Two new domain service instances, given this
 * instance's EDM, headers and IsSecure value, supply the source queries, which are joined on
 * IdArtigo and deduplicated.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Web.Configuration;
    using Beltaro.Operacional.Loja.Carga.BV.Artigo;

    public partial class SkuDomainService : DomainService, IDataServiceContext
    {

        [Query(HasSideEffects = false)]
        public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarra()
        {
            var c = new SkuDomainService(GetEDM(), this.Headers)
            {
                IsSecure = IsSecure,
            };

            var d = new ArtigoDomainService(GetEDM(), this.Headers)
            {
                IsSecure = IsSecure,
            };

// Inner joins drop barcodes whose article lacks a banner or a channel row; an article with two
// banners and three channels yields six rows per barcode, and Distinct merges only rows with equal
// projected values.
return (from q in
           c.GetPrdSkuCodigoBarraNoAssociations()
       join w in d.GetPrdArtigoBandeiraNoAssociations() on q.IdArtigo equals w.IdArtigo
       join e in d.GetPrdArtigoCanalVendaNoAssociations() on q.IdArtigo equals e.IdArtigo
       select new CatSkuCodigoBarra()
       {
           // Barcode type codes 1, 2, 3, 4 and 9 get names below; any other code, such as 5, gets
           // an empty name.
           CodigoBarra = q.CodigoBarra,
           IdArtigo = q.IdArtigo,
           IdBandeiraRede = w.IdBandeiraRede,
           IdClassifFiscal = q.IdClassifFiscal,
           IdFinalidade = q.IdFinalidade,
           IdGpecon = q.IdGpecon,
           IdLjvCanalVenda = e.IdLjvCanalVenda,
           IdSku = q.IdSku,
           IdSkuCodigoBarra = q.IdSkuCodigoBarra,
           IdStatus = q.IdStatus,
           InativoArtigo = q.InativoArtigo,
           InativoSku = q.InativoSku,
           IndicaGtinFiscal = q.IndicaGtinFiscal,
           IndicaSkuVenda = q.IndicaSkuVenda,
           LxTipoCodigoBarra = q.LxTipoCodigoBarra,
           LxTipoCodigoBarraName = 
           ((q.LxTipoCodigoBarra == 2) ? "GTIN-12" : ((q.LxTipoCodigoBarra == 3) ? "GTIN-13" : ((q.LxTipoCodigoBarra == 4) ? "GTIN-14" : ((q.LxTipoCodigoBarra == 1) ? "GTIN-8" : ((q.LxTipoCodigoBarra == 9) ? "Próprio" : "")))))
       }).Distinct();
        }
    }
}
