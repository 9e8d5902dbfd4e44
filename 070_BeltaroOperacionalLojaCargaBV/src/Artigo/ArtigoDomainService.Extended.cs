/*
 * Builds deferred LINQ queries over article data from a serialized list of search criteria. The
 * PrdArtigoBandeira methods share one pipeline: they deserialize the criteria and apply excluded
 * filters. They then map field names to data keys and turn the criteria, plus an optional J
 * expression, into one Entity SQL predicate over PRD_ARTIGO_BANDEIRA. Finally they project, apply
 * the business filter and remove duplicates. The CatArtigoVarianteValor query narrows one search
 * to the fields each source understands, builds three sub-queries through a second service
 * instance, and joins them on IdArtigo into a flat row.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Entity;
    using Operacional.BM;
    using System.Data.Entity.Core.Objects;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using System.Data.Entity.Core;

    public partial class ArtigoDomainService
    {
        /// <summary>
        /// IgnoreAttribute keeps this method out of the operations the domain service exposes, so
        /// it can only be called from code. The result is an unexecuted query; no database work
        /// happens until it is enumerated.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<CatArtigoVarianteValor> GetCatArtigoVarianteValorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var newEntitySearch = serializedEntitySearch;
            // Only the listed fields survive, each given as a pair joined by '#', so criteria on
            // bandeira or canal venda columns do not reach the variant-value sub-query. The other
            // two sub-queries get their own field lists and index values 1 and 2.
            newEntitySearch = EntitySearch.FilterExpressionFields(newEntitySearch, "CatArtigoVarianteValor", "PrdArtigoVarianteValor", 0, "CodAtributo#CodAtributo", "DescAtributo#DescAtributo", "DescAtributoResumido#DescAtributoResumido", "IdArtigo#IdArtigo", "IdAtributo#IdAtributo", "IdAtributoDefinicao#IdAtributoDefinicao", "IdGpecon#IdGpecon", "IdPrdVarianteValor#IdPrdVarianteValor", "IdStatus#IdStatus", "Inativo#Inativo", "Label#Label");
            // The helper service is built from GetEDM() and this service's headers, and IsSecure
            // is copied so that all three sub-queries are built under the same security flag.
            var domainServicePrdArtigoVarianteValor = new ArtigoDomainService(GetEDM(), this.Headers) { IsSecure = IsSecure };
            var queryPrdArtigoVarianteValor = domainServicePrdArtigoVarianteValor.GetPrdArtigoVarianteValorByEntitySearchNoAssociations(newEntitySearch, "");
            var queryPrdArtigoBandeira = domainServicePrdArtigoVarianteValor.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigoVarianteValor", "PrdArtigoBandeira", 1, "IdBandeiraRede#IdBandeiraRede"), "");
            var queryPrdArtigoCanalVenda = domainServicePrdArtigoVarianteValor.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigoVarianteValor", "PrdArtigoCanalVenda", 2, "IdLjvCanalVenda#IdLjvCanalVenda"), "");
            // Both joins are inner joins on IdArtigo, so an article missing bandeira rows or canal
            // venda rows is dropped entirely. Rows multiply per article: for example, 3 variant
            // values × 2 bandeiras × 2 canais give 12 CatArtigoVarianteValor rows for that
            // article.
            var query = queryPrdArtigoVarianteValor.Join(queryPrdArtigoBandeira, PrdArtigoVarianteValor_Rep1 => PrdArtigoVarianteValor_Rep1.IdArtigo, PrdArtigoBandeira_Rep3 => PrdArtigoBandeira_Rep3.IdArtigo, (PrdArtigoVarianteValor_Rep1, PrdArtigoBandeira_Rep3) => new
            {
                PrdArtigoVarianteValor_Rep1 = PrdArtigoVarianteValor_Rep1,
                PrdArtigoBandeira_Rep3 = PrdArtigoBandeira_Rep3
            }).Join(queryPrdArtigoCanalVenda, varianteBandeira => varianteBandeira.PrdArtigoVarianteValor_Rep1.IdArtigo, PrdArtigoCanalVenda_Rep3 => PrdArtigoCanalVenda_Rep3.IdArtigo, (varianteBandeira, PrdArtigoCanalVenda_Rep3) => new CatArtigoVarianteValor()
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
            });
            return query;
        }
        /// <summary>
        /// Returns a distinct PrdArtigoBandeira projection filtered by the serialized criteria and
        /// an optional J expression; an empty search string yields every row, narrowed only by the
        /// business filter.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Load Join fields
            string joinBusinessFilterExpression = string.Empty;
            // A single parameter list is filled both by the generated expression and by the J
            // expression, so the parameters from both reach the Where call together.
            List<ObjectParameter> joinBusinessFilterObjectParameters = new List<ObjectParameter>();

            // Excluded filters are adjusted on the deserialized list before its field names are
            // mapped to data keys for PrdArtigoBandeira.
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            List<EntitySearch> dynamicFilteredFieldsEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(PrdArtigoBandeira), true);


            // "it" is the alias the generated Entity SQL uses for the current row; the expression
            // is built into joinBusinessFilterExpression by reference.
            DbContextExtensions.GetEntityQueryExpression(dynamicFilteredFieldsEntitySearch, ref joinBusinessFilterExpression,
                                                         joinBusinessFilterObjectParameters, string.Empty, "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var temp = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, joinBusinessFilterObjectParameters);

                // The J fragment is appended with " And ", so a generated "A" plus a J fragment
                // "B" becomes "A And B"; when no expression was generated, B stands alone.
                if (!temp.IsNullOrEmpty())
                    joinBusinessFilterExpression = joinBusinessFilterExpression + (joinBusinessFilterExpression.IsNullOrEmpty() ? "" : " And ") + temp;
            }

            // With no criteria at all, "true" gives the Where call a valid predicate that keeps
            // every row.
            if (joinBusinessFilterExpression.IsNullOrEmpty()) joinBusinessFilterExpression = "true";

            var filteredPRD_ARTIGO_BANDEIRADbQuery = DbContext.PRD_ARTIGO_BANDEIRA.Where(joinBusinessFilterExpression, joinBusinessFilterObjectParameters.ToArray());

            // Projection
            var query = filteredPRD_ARTIGO_BANDEIRADbQuery.Select(entity0 => new PrdArtigoBandeira()
            {
                IdArtigo = entity0.ID_ARTIGO,
                IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                IdPrdArtigoBandeira = entity0.ID_PRD_ARTIGO_BANDEIRA
            });

            // The business filter is applied after projection and receives the original criteria,
            // not the list with mapped field names.
            SetPrdArtigoBandeiraBusinessFilter(ref query, entitySearches);
            // Distinct collapses identical projected rows, which can otherwise appear once the
            // query is composed with other filters.
            return query.Distinct();
        }

        /// <summary>
        /// Follows exactly the same steps as GetPrdArtigoBandeiraByEntitySearch and produces the
        /// same projection; this is the variant the CatArtigoVarianteValor join uses for its
        /// bandeira sub-query.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<PrdArtigoBandeira> GetPrdArtigoBandeiraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Load Join fields
            string joinBusinessFilterExpression = string.Empty;
            List<ObjectParameter> joinBusinessFilterObjectParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            List<EntitySearch> dynamicFilteredFieldsEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(PrdArtigoBandeira), true);


            DbContextExtensions.GetEntityQueryExpression(dynamicFilteredFieldsEntitySearch, ref joinBusinessFilterExpression,
                                                         joinBusinessFilterObjectParameters, string.Empty, "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var temp = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, joinBusinessFilterObjectParameters);

                if (!temp.IsNullOrEmpty())
                    joinBusinessFilterExpression = joinBusinessFilterExpression + (joinBusinessFilterExpression.IsNullOrEmpty() ? "" : " And ") + temp;
            }

            if (joinBusinessFilterExpression.IsNullOrEmpty()) joinBusinessFilterExpression = "true";

            var filteredPRD_ARTIGO_BANDEIRADbQuery = DbContext.PRD_ARTIGO_BANDEIRA.Where(joinBusinessFilterExpression, joinBusinessFilterObjectParameters.ToArray());

            // Projection
            var query = filteredPRD_ARTIGO_BANDEIRADbQuery.Select(entity0 => new PrdArtigoBandeira()
            {
                IdArtigo = entity0.ID_ARTIGO,
                IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                IdPrdArtigoBandeira = entity0.ID_PRD_ARTIGO_BANDEIRA
            });

            // As above, the business filter runs on the projected PrdArtigoBandeira query with the
            // unmapped criteria, before duplicates are removed.
            SetPrdArtigoBandeiraBusinessFilter(ref query, entitySearches);
            return query.Distinct();
        }
    }
}
