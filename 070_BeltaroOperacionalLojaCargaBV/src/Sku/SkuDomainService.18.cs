/*
 * Builds a barcode catalogue query for the SKU domain service. Barcode rows are joined to the
 * article's banner rows and then to its sales-channel rows, both on the article id. Each match
 * becomes a CatSkuCodigoBarra with a readable barcode-type name. The caller's serialized search is
 * narrowed separately for each source before its fetch. New domain-service contexts, sharing this
 * instance's data model, headers and security flag, do the fetching.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.Loja.Carga.BV.Artigo;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Administrativo.BM;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Federado.BM;

    [EnableClientAccess()]
    [DomainIdentifierAttribute("ProcessorOverviewSkuDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class SkuDomainService : DomainService, IDataServiceContext
    {
        #region SkuCodigoBarra

        /// <summary>
        /// Yields one row per barcode, banner and sales channel of the barcode's article. Join and
        /// Distinct are deferred queryable operators, so nothing runs until the caller enumerates
        /// the result.
        /// </summary>
        [Ignore]
        public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty search string gives an empty list instead of being deserialized.
            var searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var serializedEntitySearchPrdSkuCodigoBarra = serializedEntitySearch;
            // Narrows the caller's search to the fields listed here, each written as name#name,
            // for the PrdSkuCodigoBarra fetch. The banner and channel fetches below narrow their
            // own copies from the same original string.
            serializedEntitySearchPrdSkuCodigoBarra = EntitySearch.FilterExpressionFields(serializedEntitySearchPrdSkuCodigoBarra, "CatSkuCodigoBarra", "PrdSkuCodigoBarra", 0, new string[] { "CodigoBarra#CodigoBarra", "IdArtigo#IdArtigo", "IdClassifFiscal#IdClassifFiscal", "IdFinalidade#IdFinalidade", "IdGpecon#IdGpecon", "IdSku#IdSku", "IdSkuCodigoBarra#IdSkuCodigoBarra", "IdStatus#IdStatus", "InativoArtigo#InativoArtigo", "InativoSku#InativoSku", "IndicaGtinFiscal#IndicaGtinFiscal", "IndicaSkuVenda#IndicaSkuVenda", "LxTipoCodigoBarra#LxTipoCodigoBarra" });
            // Copying IsSecure keeps the helper contexts under the same security setting as this
            // call. One Artigo context serves both the banner and the channel fetch.
            var ctxPrdSkuCodigoBarra = new SkuDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            var ctxPrdArtigoBandeira = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(GetEDM(), Headers) { IsSecure = IsSecure };
            var setPrdSkuCodigoBarraInclude = ctxPrdSkuCodigoBarra.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(serializedEntitySearchPrdSkuCodigoBarra, "");
            var setPrdArtigoBandeiraInclude = ctxPrdArtigoBandeira.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuCodigoBarra", "PrdArtigoBandeira", 1, new string[] { "IdBandeiraRede#IdBandeiraRede" }), "");

            // This is an inner join on IdArtigo. A barcode whose article has no banner row is
            // dropped, and one whose article has two banners appears twice.
            var setVerify = setPrdSkuCodigoBarraInclude.Join(setPrdArtigoBandeiraInclude, t_1 => t_1.IdArtigo, t_2 => t_2.IdArtigo, (PrdSkuCodigoBarra_Rep1, PrdArtigoBandeira_Rep4) => new { PrdSkuCodigoBarra_Rep1 = PrdSkuCodigoBarra_Rep1, PrdArtigoBandeira_Rep4 = PrdArtigoBandeira_Rep4 });
            var setPrdArtigoCanalVendaInclude = ctxPrdArtigoBandeira.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuCodigoBarra", "PrdArtigoCanalVenda", 2, new string[] { "IdLjvCanalVenda#IdLjvCanalVenda" }), "");
            // The second inner join multiplies rows again: 2 banners and 3 channels give 6 rows
            // per barcode. Type codes 1, 2, 3, 4 and 9 get the names shown, and any other code
            // gets an empty name.
            var setVerify2 = setVerify.Join(setPrdArtigoCanalVendaInclude, t_3 => t_3.PrdSkuCodigoBarra_Rep1.IdArtigo, t_4 => t_4.IdArtigo, (skuBandeira, PrdArtigoCanalVenda_Rep4) => new CatSkuCodigoBarra { CodigoBarra = skuBandeira.PrdSkuCodigoBarra_Rep1.CodigoBarra, IdArtigo = skuBandeira.PrdSkuCodigoBarra_Rep1.IdArtigo, IdBandeiraRede = skuBandeira.PrdArtigoBandeira_Rep4.IdBandeiraRede, IdClassifFiscal = skuBandeira.PrdSkuCodigoBarra_Rep1.IdClassifFiscal, IdFinalidade = skuBandeira.PrdSkuCodigoBarra_Rep1.IdFinalidade, IdGpecon = skuBandeira.PrdSkuCodigoBarra_Rep1.IdGpecon, IdLjvCanalVenda = PrdArtigoCanalVenda_Rep4.IdLjvCanalVenda, IdSku = skuBandeira.PrdSkuCodigoBarra_Rep1.IdSku, IdSkuCodigoBarra = skuBandeira.PrdSkuCodigoBarra_Rep1.IdSkuCodigoBarra, IdStatus = skuBandeira.PrdSkuCodigoBarra_Rep1.IdStatus, InativoArtigo = skuBandeira.PrdSkuCodigoBarra_Rep1.InativoArtigo, InativoSku = skuBandeira.PrdSkuCodigoBarra_Rep1.InativoSku, IndicaGtinFiscal = skuBandeira.PrdSkuCodigoBarra_Rep1.IndicaGtinFiscal, IndicaSkuVenda = skuBandeira.PrdSkuCodigoBarra_Rep1.IndicaSkuVenda, LxTipoCodigoBarra = skuBandeira.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra, LxTipoCodigoBarraName = skuBandeira.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra == 2 ? "GTIN-12" : skuBandeira.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra == 3 ? "GTIN-13" : skuBandeira.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra == 4 ? "GTIN-14" : skuBandeira.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra == 1 ? "GTIN-8" : skuBandeira.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra == 9 ? "Próprio" : "" });
            // Distinct runs last, so it acts on the final projected rows rather than on the
            // intermediate joined pairs.
            return setVerify2.Distinct();
        }

        #endregion
    }
}
