/*
 * These are read queries of the Artigo domain service over article variant values, plus by-key
 * lookups and a filter helper for article applications. GetPrdArtigoVarianteValor is marked
 * [Query]; it and the [Ignore] wrappers delegate to NoAssociations variants. The entity-search
 * variant deserializes the search list, adjusts excluded filters and turns fields into data keys.
 * It then builds an Entity SQL predicate with shared parameters, adds an optional j-expression,
 * applies the predicate to PRD_ARTIGO_VARIANTE_VALOR, projects the result and hands the query by
 * ref to a business filter. The queries stay deferred until they are enumerated, except the ByKey
 * lookups, whose FirstOrDefault runs at once.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    // Queries of the Artigo service that its pieces call but no piece held, written in the shape of the service's other queries
    // (GetPrdArtigoCanalVendaNoAssociations, GetPrdArtigoAtributoByEntitySearch) over PRD_ARTIGO_VARIANTE_VALOR, with the columns
    // the PrdArtigoVarianteValor view names in its EdmKeys.
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The catalogue view by entity search; a view carries no associations, so it is the NoAssociations query.
        /// </summary>
        [Ignore]
        public IQueryable<CatArtigo> GetCatArtigoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Both arguments are passed through unchanged, so the two method names give the same
            // query.
            return GetCatArtigoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Variant values of the articles, with the attribute's code and descriptions and the article's status and company filter.
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorNoAssociations()
        {
            // Projects every PRD_ARTIGO_VARIANTE_VALOR row without filtering. Attribute code and
            // descriptions come through TCS_ATRIBUTO, and the article id, company filter, status
            // and inactive flag come through PRD_ARTIGO.
            return this.DbContext.PRD_ARTIGO_VARIANTE_VALOR.Select(entity => new PrdArtigoVarianteValor()
            {
                CodAtributo = entity.TCS_ATRIBUTO.COD_ATRIBUTO,
                DescAtributo = entity.TCS_ATRIBUTO.DESC_ATRIBUTO,
                DescAtributoResumido = entity.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO,
                IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO,
                IdAtributo = entity.ID_ATRIBUTO,
                IdAtributoDefinicao = entity.ID_ATRIBUTO_DEFINICAO,
                IdGpecon = entity.PRD_ARTIGO.ID_GPECON_FILTRO,
                IdPrdVarianteValor = entity.ID_PRD_VARIANTE_VALOR,
                IdStatus = entity.PRD_ARTIGO.ID_STATUS,
                Inativo = entity.PRD_ARTIGO.INATIVO,
                Label = entity.LABEL
            });
        }

        /// <summary>
        /// HasSideEffects = false marks this as a plain read operation. The [Ignore] methods around
        /// it are kept out of the exposed operations.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValor()
        {
            // Returns the unfiltered projection, so a client gets every variant value unless it
            // composes its own filter.
            return GetPrdArtigoVarianteValorNoAssociations();
        }

        [Ignore]
        public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Passes both arguments on unchanged.
            return GetPrdArtigoVarianteValorByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// Variant values filtered by the entity search (fields turned into their data keys) and the j-expression, then by the
        /// screen's business filter on the field names as the client sent them.
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoVarianteValor> GetPrdArtigoVarianteValorByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serialized search gives an empty list, which leads to the "true"
            // predicate below.
            List<EntitySearch> lstEntityFilters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filterQuery = string.Empty;
            var queryParams = new List<ObjectParameter>();
            // Excluded filters are applied to the original search list before translation. This
            // same list, not the translated copy, is later passed to the business filter.
            EntitySearch.AdjustExcludedFilters(lstEntityFilters, this.GetExcludedFilters());
            // The extra true argument is passed to the data-key replacement. The result is kept in
            // its own variable and is used only to build the predicate text.
            List<EntitySearch> tempMain_lstFilters = EntitySearch.ReplaceFieldToFilterDataKey(lstEntityFilters, typeof(PrdArtigoVarianteValor), true);
            // Builds the predicate with the alias "it" and an empty string argument, writing the
            // text into filterQuery by ref and the values into queryParams.
            DbContextExtensions.GetEntityQueryExpression(tempMain_lstFilters, ref filterQuery, queryParams, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The j-expression is translated against this service's EDM into the same
                // parameter list, so one array binds both parts.
                string filterJ = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, queryParams);
                // A non-empty translation is appended, with " And " only when a search predicate
                // already exists. For example, A plus B gives "A And B".
                if (!filterJ.IsNullOrEmpty())
                    filterQuery = filterQuery + (filterQuery.IsNullOrEmpty() ? "" : " And ") + filterJ;
            }

            // An empty predicate becomes "true" so that the Where clause matches every row.
            if (filterQuery.IsNullOrEmpty())
                filterQuery = "true";

            // Applies the combined predicate and then the same projection as
            // GetPrdArtigoVarianteValorNoAssociations. Nothing runs against the database yet.
            var resumido = this.DbContext.PRD_ARTIGO_VARIANTE_VALOR.Where(filterQuery, queryParams.ToArray()).Select(entity => new PrdArtigoVarianteValor()
            {
                CodAtributo = entity.TCS_ATRIBUTO.COD_ATRIBUTO,
                DescAtributo = entity.TCS_ATRIBUTO.DESC_ATRIBUTO,
                DescAtributoResumido = entity.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO,
                IdArtigo = entity.PRD_ARTIGO.ID_ARTIGO,
                IdAtributo = entity.ID_ATRIBUTO,
                IdAtributoDefinicao = entity.ID_ATRIBUTO_DEFINICAO,
                IdGpecon = entity.PRD_ARTIGO.ID_GPECON_FILTRO,
                IdPrdVarianteValor = entity.ID_PRD_VARIANTE_VALOR,
                IdStatus = entity.PRD_ARTIGO.ID_STATUS,
                Inativo = entity.PRD_ARTIGO.INATIVO,
                Label = entity.LABEL
            });

            // resumido is passed by ref, so any narrowing the business filter applies replaces it
            // before it is returned.
            this.SetPrdArtigoVarianteValorBusinessFilter(ref resumido, lstEntityFilters);

            return resumido;
        }

        // Single rows by key, for the feed's get-by-id actions; null when no row has the key.

        [Ignore]
        public PrdArtigo GetPrdArtigoByKey(int idArtigo)
        {
            // FirstOrDefault runs the lookup immediately and yields null when no article has this
            // id.
            return GetPrdArtigoNoAssociations().Where(r => r.IdArtigo == idArtigo).FirstOrDefault();
        }

        [Ignore]
        public PrdArtigoAplicacao GetPrdArtigoAplicacaoByKey(long idAplicacao, int idArtigo)
        {
            // Both parts of the key must match. For example, application 7 with article 3 finds
            // nothing if application 7 belongs to article 4.
            return GetPrdArtigoAplicacaoNoAssociations().Where(r => r.IdAplicacao == idAplicacao && r.IdArtigo == idArtigo).FirstOrDefault();
        }

        [Ignore]
        public PrdArtigoAtributo GetPrdArtigoAtributoByKey(int idArtigoAtributo)
        {
            // The lookup runs at once and returns null when no row has the id.
            return GetPrdArtigoAtributoNoAssociations().Where(r => r.IdArtigoAtributo == idArtigoAtributo).FirstOrDefault();
        }

        [Ignore]
        public PrdArtigoVarianteValor GetPrdArtigoVarianteValorByKey(int idPrdVarianteValor)
        {
            // Starts from the unfiltered variant-value projection and keeps the row whose
            // IdPrdVarianteValor equals the argument, or returns null.
            return GetPrdArtigoVarianteValorNoAssociations().Where(r => r.IdPrdVarianteValor == idPrdVarianteValor).FirstOrDefault();
        }

        [Ignore]
        public PrdArtigoBandeira GetPrdArtigoBandeiraByKey(int idPrdArtigoBandeira)
        {
            // The same single-key lookup, here over the brand projection.
            return GetPrdArtigoBandeiraNoAssociations().Where(r => r.IdPrdArtigoBandeira == idPrdArtigoBandeira).FirstOrDefault();
        }

        [Ignore]
        public PrdArtigoCanalVenda GetPrdArtigoCanalVendaByKey(int idPrdArtigoCanalVenda)
        {
            // The same single-key lookup, here over the sales-channel projection.
            return GetPrdArtigoCanalVendaNoAssociations().Where(r => r.IdPrdArtigoCanalVenda == idPrdArtigoCanalVenda).FirstOrDefault();
        }

        [Ignore]
        public PrdMercadologicoNivel GetPrdMercadologicoNivelByKey(int idPrdMercadologicoNivel)
        {
            // The same single-key lookup, here over the merchandise-level projection.
            return GetPrdMercadologicoNivelNoAssociations().Where(r => r.IdPrdMercadologicoNivel == idPrdMercadologicoNivel).FirstOrDefault();
        }

        /// <summary>
        /// Narrows an article-application query by article id with each Field/Operator/Value triple of the PrdArtigoAplicacao
        /// searches (the same rule as the other version's filter on the Carga.BM entity); an empty value or another operator adds
        /// no condition.
        /// </summary>
        private void SetPrdArtigoAplicacaoBusinessFilter(ref IQueryable<PrdArtigoAplicacao> query, List<EntitySearch> entitySearchList)
        {
            // Only searches whose EntityName is PrdArtigoAplicacao are read, and entries for other
            // entities are ignored.
            foreach (var entitySearch in entitySearchList.Where(e => e.EntityName == "PrdArtigoAplicacao"))
            {
                // A Field entry counts when its value is the property name IdArtigo or the column
                // path PRD_ARTIGO_APLICACAO.ID_ARTIGO, so both spellings filter the same column.
                foreach (var expressionField in entitySearch.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString() == "IdArtigo" || e.Value.ToString() == "PRD_ARTIGO_APLICACAO.ID_ARTIGO")))
                {
                    // IndexOf gives this Field entry's position so that the Operator and Value
                    // entries right after it can be read.
                    var fieldPosition = entitySearch.Expressions.IndexOf(expressionField);
                    // Requires two more entries after the field, named Operator and then Value.
                    // For example, a list that ends at Field, or runs Field, Value, Operator, is
                    // skipped without error.
                    if ((fieldPosition + 2) < entitySearch.Expressions.Count
                        && entitySearch.Expressions[fieldPosition + 1].Name == "Operator" && entitySearch.Expressions[fieldPosition + 2].Name == "Value")
                    {
                        var op = entitySearch.Expressions[fieldPosition + 1].Value.ToString();
                        var vl = entitySearch.Expressions[fieldPosition + 2].Value;
                        // An empty value adds no condition for this triple.
                        if (vl.IsNullOrEmpty())
                            continue;

                        // This is an unboxing cast, so the value must hold an int. A boxed long or
                        // a string throws InvalidCastException here.
                        int idArtigo = (int)(vl);
                        // Each recognised operator adds one Where to the ref query, so several
                        // triples combine with AND. For example, ">=" 10 followed by "<" 20 keeps
                        // ids 10 to 19.
                        switch (op)
                        {
                            case "==": query = query.Where(r => r.IdArtigo == idArtigo); break;
                            case "!=": query = query.Where(r => r.IdArtigo != idArtigo); break;
                            case "<": query = query.Where(r => r.IdArtigo < idArtigo); break;
                            case "<=": query = query.Where(r => r.IdArtigo <= idArtigo); break;
                            case ">": query = query.Where(r => r.IdArtigo > idArtigo); break;
                            case ">=": query = query.Where(r => r.IdArtigo >= idArtigo); break;
                            // Any other operator text leaves the query unchanged.
                            default: break;
                        }
                    }
                }
            }
        }
    }
}
