/*
 * Builds a flattened, filterable barcode view for the SKU domain service. It starts from SKU
 * barcode rows and inner-joins them on IdArtigo with article flag rows and then with article
 * sales-channel rows, each fetched through its own domain service. One serialized search string is
 * split into per-source filters before any query is built. The composed query is returned as an
 * IQueryable, so it runs only when the caller enumerates it.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    using System.Collections.Generic;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Operacional.Loja.Carga.BV.Artigo;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    
    
    public partial class SkuDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this query from being exposed as a domain operation, so it is
        /// reachable only from code that calls it directly.
        /// </summary>
        [Ignore()]
        public IQueryable<CatSkuCodigoBarra> GetCatSkuCodigoBarraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            #region Pesquisar processador overview
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only filters on the listed fields are passed to the barcode query. Each source gets
            // its own index (0 here, 1 and 2 below) when the shared search string is filtered.
            string rootSchemaExpressionFields = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuCodigoBarra", "PrdSkuCodigoBarra", 0, new string[]{
            "CodigoBarra#CodigoBarra", 
            "IdArtigo#IdArtigo", 
            "IdClassifFiscal#IdClassifFiscal", 
            "IdFinalidade#IdFinalidade", 
            "IdGpecon#IdGpecon", 
            "IdSku#IdSku", 
            "IdSkuCodigoBarra#IdSkuCodigoBarra", 
            "IdStatus#IdStatus", 
            "InativoArtigo#InativoArtigo", 
            "InativoSku#InativoSku", 
            "IndicaGtinFiscal#IndicaGtinFiscal", 
            "IndicaSkuVenda#IndicaSkuVenda", 
            "LxTipoCodigoBarra#LxTipoCodigoBarra"});

            // A second instance of this service shares the same EDM, headers and IsSecure flag, so
            // its query runs under the same context and security setting.
            var controllerPrdSkuCodigoBarra = new SkuDomainService(this.GetEDM(), this.Headers){IsSecure = this.IsSecure};

            var controllerPrdArtigo = new ArtigoDomainService(this.GetEDM(), this.Headers){IsSecure = this.IsSecure};
            var pesquisarPrdSkuCodigoBarra = controllerPrdSkuCodigoBarra.GetPrdSkuCodigoBarraByEntitySearchNoAssociations(rootSchemaExpressionFields, "");
            var pesquisarPrdArtigoBandeira = controllerPrdArtigo.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuCodigoBarra", "PrdArtigoBandeira", 1, new string[]{
            "IdBandeiraRede#IdBandeiraRede"}), "");
            // This is an inner join, so a barcode whose article has no flag row is dropped, and an
            // article with two flag rows yields two rows per barcode.
            var pesquisarPrdArtigoBandeiraJoined = from PrdSkuCodigoBarra_Rep1 in pesquisarPrdSkuCodigoBarra join PrdArtigoBandeira_Rep4 in pesquisarPrdArtigoBandeira on PrdSkuCodigoBarra_Rep1.IdArtigo equals PrdArtigoBandeira_Rep4.IdArtigo select new {PrdSkuCodigoBarra_Rep1, PrdArtigoBandeira_Rep4};

            var pesquisarPrdArtigoCanalVenda = controllerPrdArtigo.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuCodigoBarra", "PrdArtigoCanalVenda", 2, new string[]{
            "IdLjvCanalVenda#IdLjvCanalVenda"}), "");
            // The second join multiplies rows again: two flags and three channels give six rows
            // per barcode. LxTipoCodigoBarra maps 1, 2, 3, 4 and 9 to the labels shown, so 3
            // becomes "GTIN-13"; any other value gets an empty name.
            var pesquisarPrdArtigoCanalVendaJoined = from skuBandeira in pesquisarPrdArtigoBandeiraJoined join PrdArtigoCanalVenda_Rep4 in pesquisarPrdArtigoCanalVenda on skuBandeira.PrdSkuCodigoBarra_Rep1.IdArtigo equals PrdArtigoCanalVenda_Rep4.IdArtigo select new CatSkuCodigoBarra{CodigoBarra = skuBandeira.PrdSkuCodigoBarra_Rep1.CodigoBarra, IdArtigo = skuBandeira.PrdSkuCodigoBarra_Rep1.IdArtigo, IdBandeiraRede = skuBandeira.PrdArtigoBandeira_Rep4.IdBandeiraRede, IdClassifFiscal = skuBandeira.PrdSkuCodigoBarra_Rep1.IdClassifFiscal, IdFinalidade = skuBandeira.PrdSkuCodigoBarra_Rep1.IdFinalidade, IdGpecon = skuBandeira.PrdSkuCodigoBarra_Rep1.IdGpecon, IdLjvCanalVenda = PrdArtigoCanalVenda_Rep4.IdLjvCanalVenda, IdSku = skuBandeira.PrdSkuCodigoBarra_Rep1.IdSku, IdSkuCodigoBarra = skuBandeira.PrdSkuCodigoBarra_Rep1.IdSkuCodigoBarra, IdStatus = skuBandeira.PrdSkuCodigoBarra_Rep1.IdStatus, InativoArtigo = skuBandeira.PrdSkuCodigoBarra_Rep1.InativoArtigo, InativoSku = skuBandeira.PrdSkuCodigoBarra_Rep1.InativoSku, IndicaGtinFiscal = skuBandeira.PrdSkuCodigoBarra_Rep1.IndicaGtinFiscal, IndicaSkuVenda = skuBandeira.PrdSkuCodigoBarra_Rep1.IndicaSkuVenda, LxTipoCodigoBarra = skuBandeira.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra, LxTipoCodigoBarraName = (((int)(skuBandeira.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra)) == 2) ? "GTIN-12" : ((((int)(skuBandeira.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra)) == 3) ? "GTIN-13" : ((((int)(skuBandeira.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra)) == 4) ? "GTIN-14" : ((((int)(skuBandeira.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra)) == 1) ? "GTIN-8" : ((((int)(skuBandeira.PrdSkuCodigoBarra_Rep1.LxTipoCodigoBarra)) == 9) ? "Próprio" : ""))))};
            // Distinct collapses rows that match in every projected field, such as repeats
            // produced by the joins.
            return pesquisarPrdArtigoCanalVendaJoined.Distinct();
            #endregion

        }
    }
}
