/*
 * Builds a query of CatSkuEmbalagem rows by joining three filtered sub-queries (SKU packaging,
 * article-banner and article-sales-channel rows) on IdArtigo. Each sub-query gets its own slice of
 * one serialized search, made by EntitySearch.FilterExpressionFields with the target entity name,
 * an index and the fields that entity owns. The joined pairs are then projected into
 * CatSkuEmbalagem, so callers filter and read a single flat shape.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Data.SqlClient;
using System.Data.Linq;
using Beltaro.Data;
using System.Linq.Expressions;
using System.Transactions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Operacional.Loja.Carga.BV.Artigo;
using Beltaro.Operacional.Loja.Carga.BV.Promocao;
using Beltaro.Operacional.Loja.Carga.BV.Sku;

namespace Beltaro.Operacional.Loja.Carga.BV.Sku
{
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewSkuDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class SkuDomainService : DomainService, IDataServiceContext
    {

        [Ignore]
        public IQueryable<CatSkuEmbalagem> GetCatSkuEmbalagemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Only the listed SKU fields go to the packaging query. IdBandeiraRede and
            // IdLjvCanalVenda filters are routed to the other two queries, with indexes 1 and 2.
            var serializedPrdSkuEmbalagemEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuEmbalagem", "PrdSkuEmbalagem", 0, new[] { "DescSku#DescSku", "IdArtigo#IdArtigo", "IdClassifFiscal#IdClassifFiscal", "IdFinalidade#IdFinalidade", "IdGpecon#IdGpecon", "IdSku#IdSku", "IdSkuUnidadeMenor#IdSkuUnidadeMenor", "IdStatus#IdStatus", "InativoArtigo#InativoArtigo", "InativoSku#InativoSku", "IndicaSkuVenda#IndicaSkuVenda", "Qtde#Qtde" });
            // The helper services reuse this instance's GetEDM() result, Headers and IsSecure
            // flag, so every sub-query runs under the same settings as the caller.
            SkuDomainService _SkuDomainService = new SkuDomainService(this.GetEDM(), Headers) { IsSecure = IsSecure };
            // This one ArtigoDomainService instance serves both the banner query and the
            // sales-channel query.
            Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService _PrdArtigoBandeiraDomainService = new Beltaro.Operacional.Loja.Carga.BV.Artigo.ArtigoDomainService(this.GetEDM(), Headers) { IsSecure = IsSecure };
            var PrdSkuEmbalagemQuery = _SkuDomainService.GetPrdSkuEmbalagemByEntitySearchNoAssociations(serializedPrdSkuEmbalagemEntitySearch, "");
            var serializedPrdArtigoBandeiraEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuEmbalagem", "PrdArtigoBandeira", 1, new[] { "IdBandeiraRede#IdBandeiraRede" });
            var PrdArtigoBandeiraQuery = _PrdArtigoBandeiraDomainService.GetPrdArtigoBandeiraByEntitySearchNoAssociations(serializedPrdArtigoBandeiraEntitySearch, "");
            // Inner join: a SKU whose article has no banner row is dropped, and an article with
            // two banners yields two rows per SKU.
            var PrdSkuEmbalagemQueryAlias0 = PrdSkuEmbalagemQuery.Join(PrdArtigoBandeiraQuery, PrdSkuEmbalagemAlias => PrdSkuEmbalagemAlias.IdArtigo, PrdArtigoBandeiraAlias => PrdArtigoBandeiraAlias.IdArtigo, (PrdSkuEmbalagem_Rep1, PrdArtigoBandeira_Rep2) => new { PrdSkuEmbalagem_Rep1 , PrdArtigoBandeira_Rep2 });
            var serializedPrdArtigoCanalVendaEntitySearch = EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatSkuEmbalagem", "PrdArtigoCanalVenda", 2, new[] { "IdLjvCanalVenda#IdLjvCanalVenda" });
            // The same search string is sliced again, so filters aimed at other entities never
            // reach this query.
            var PrdArtigoCanalVendaQuery = _PrdArtigoBandeiraDomainService.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(serializedPrdArtigoCanalVendaEntitySearch, "");
            // Second inner join on the SKU's IdArtigo. The row count multiplies, so an article
            // with 2 banners and 3 channels gives 6 CatSkuEmbalagem rows per SKU. Every output
            // field comes from the packaging row except IdBandeiraRede and IdLjvCanalVenda.
            var CatSkuEmbalagemQueryAlias1 = PrdSkuEmbalagemQueryAlias0.Join(PrdArtigoCanalVendaQuery, SkuEmbalagemBandeira => SkuEmbalagemBandeira.PrdSkuEmbalagem_Rep1.IdArtigo, PrdArtigoCanalVendaAlias => PrdArtigoCanalVendaAlias.IdArtigo, (SkuEmbalagemBandeira, PrdArtigoCanalVenda_Rep2) => new CatSkuEmbalagem { DescSku = SkuEmbalagemBandeira.PrdSkuEmbalagem_Rep1.DescSku , IdArtigo = SkuEmbalagemBandeira.PrdSkuEmbalagem_Rep1.IdArtigo , IdBandeiraRede = SkuEmbalagemBandeira.PrdArtigoBandeira_Rep2.IdBandeiraRede , IdClassifFiscal = SkuEmbalagemBandeira.PrdSkuEmbalagem_Rep1.IdClassifFiscal , IdFinalidade = SkuEmbalagemBandeira.PrdSkuEmbalagem_Rep1.IdFinalidade , IdGpecon = SkuEmbalagemBandeira.PrdSkuEmbalagem_Rep1.IdGpecon , IdLjvCanalVenda = PrdArtigoCanalVenda_Rep2.IdLjvCanalVenda , IdSku = SkuEmbalagemBandeira.PrdSkuEmbalagem_Rep1.IdSku , IdSkuUnidadeMenor = SkuEmbalagemBandeira.PrdSkuEmbalagem_Rep1.IdSkuUnidadeMenor , IdStatus = SkuEmbalagemBandeira.PrdSkuEmbalagem_Rep1.IdStatus , InativoArtigo = SkuEmbalagemBandeira.PrdSkuEmbalagem_Rep1.InativoArtigo , InativoSku = SkuEmbalagemBandeira.PrdSkuEmbalagem_Rep1.InativoSku , IndicaSkuVenda = SkuEmbalagemBandeira.PrdSkuEmbalagem_Rep1.IndicaSkuVenda , Qtde = SkuEmbalagemBandeira.PrdSkuEmbalagem_Rep1.Qtde });
            // The composed IQueryable is returned unenumerated, so the joins run only when the
            // caller enumerates it, after any further filtering.
            return CatSkuEmbalagemQueryAlias1;
        }
    }
}
