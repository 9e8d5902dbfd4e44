/*
 * Builds paged and counting queries for article attributes and article banners, plus a count over
 * a three-way join for CatArtigoAtributoMercadologico. Each paged/count pair turns a serialized
 * list of EntitySearch criteria into a where string with ObjectParameters over the alias "it",
 * projects the rows into DTOs, then passes the query by ref to a business-filter hook before
 * paging or counting. The counting methods build their criteria the same way but never take
 * jEntitySearch. The join count runs its sub-queries through a second ArtigoDomainService instance
 * built from this one's EDM, headers and IsSecure flag.
 */
using Beltaro.Operacional.BM;  //BM:NAMESPACE_BM
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;   //BM:ADD_USING:OBJECTQUERY
using System.Linq;
using System.Resources;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;  //BM:ADD_USING:DbContextExtensions
using System.Linq.Expressions;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {

        #region "Métodos"

        // Pagina entidades geradas pelas associações de segundo nível (GetPrd/Cat) das entidades relacionadas (Eager Loading)

        #region "PrdArtigoAtributo"

        [Ignore]
        public IQueryable<PrdArtigoAtributo> GetPagedPrdArtigoAtributo(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty serialized string gives an empty criteria list, so only the business
            // filter can narrow the result.
            List<EntitySearch> lsEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strWhere = string.Empty;
            List<ObjectParameter> lsObjParameters = new List<ObjectParameter>();

            // Its result is not assigned, so any adjustment for the service's excluded filters
            // reaches the later steps only through the list itself, which is why it runs before
            // the field mapping.
            EntitySearch.AdjustExcludedFilters(lsEntitySearch, GetExcludedFilters());

            // Maps the criteria fields to data keys for PrdArtigoAtributo; the mapped list, not
            // lsEntitySearch, feeds the where string, while the business filter later gets the
            // unmapped list.
            List<EntitySearch> SplittedsEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(PrdArtigoAtributo), true);
            // Fills strWhere and lsObjParameters through ref, naming the row "it", the alias
            // Entity SQL predicates use in ObjectQuery.Where.
            SplittedsEntitySearch.GetEntityQueryExpression(ref strWhere, lsObjParameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra expression is translated against the model and adds its parameters to
                // the same list, so both parts share one parameter set; e.g. strWhere "it.X = @p0"
                // plus jEntity "Y" becomes "it.X = @p0 And Y".
                var jEntity = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lsObjParameters);
                if (!jEntity.IsNullOrEmpty())
                    strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + jEntity;
            }

            // With no criteria at all, "true" gives Where a valid predicate that keeps every row.
            if (strWhere.IsNullOrEmpty())
                strWhere = "true";

            // Carries the related PRD_ARTIGO with each row so IdArtigo, IdGpecon, IdStatus and
            // Inativo come from the article; ordering by ID_ARTIGO_ATRIBUTO before projection
            // gives Skip and Take a fixed order.
            var rq = DbContext.PRD_ARTIGO_ATRIBUTO.Where(strWhere, lsObjParameters.ToArray()).Select(entity0 => new { entity0, entity0.PRD_ARTIGO }).OrderBy(joined => joined.entity0.ID_ARTIGO_ATRIBUTO)
                .Select(joined => new PrdArtigoAtributo()
                {
                    IdArtigo = joined.PRD_ARTIGO.ID_ARTIGO,
                    IdArtigoAtributo = joined.entity0.ID_ARTIGO_ATRIBUTO,
                    IdAtributo = joined.entity0.ID_ATRIBUTO,
                    IdAtributoDefinicao = joined.entity0.ID_ATRIBUTO_DEFINICAO,
                    IdGpecon = joined.PRD_ARTIGO.ID_GPECON_FILTRO,
                    IdStatus = joined.PRD_ARTIGO.ID_STATUS,
                    Inativo = joined.PRD_ARTIGO.INATIVO,
                    ValorInformado = joined.entity0.VALOR_INFORMADO
                });

            // Gets the query before Skip and Take and may replace it through ref.
            SetPrdArtigoAtributoBusinessFilter(ref rq, lsEntitySearch);

            // Paging comes last, after the business filter; skip 20 with take 10 returns rows 21
            // to 30 of the ordered, filtered result.
            return rq.Skip(skip).Take(take);
        }

        /// <summary>
        /// Count counterpart of GetPagedPrdArtigoAtributo, meant to give the total the pages are
        /// cut from.
        /// </summary>
        [Ignore]
        public int GetPrdArtigoAtributoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> lsEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
            List<ObjectParameter> lsObjParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(lsEntitySearch, GetExcludedFilters());

            List<EntitySearch> SplittedsEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(PrdArtigoAtributo), true);
            SplittedsEntitySearch.GetEntityQueryExpression(ref strWhere, lsObjParameters, "", "it", 0);

            if (strWhere.IsNullOrEmpty())
                strWhere = "true";

            // Projects the columns the business filter reads. Unlike the paged method,
            // jEntitySearch is not taken here.
            var rq = DbContext.PRD_ARTIGO_ATRIBUTO.Where(strWhere, lsObjParameters.ToArray()).Select(entity => new { entity, entity.PRD_ARTIGO })
                .Select(joined => new PrdArtigoAtributo()
                {
                    IdAtributo = joined.entity.ID_ATRIBUTO,
                    IdAtributoDefinicao = joined.entity.ID_ATRIBUTO_DEFINICAO,
                    IdGpecon = joined.PRD_ARTIGO.ID_GPECON_FILTRO,
                    IdStatus = joined.PRD_ARTIGO.ID_STATUS
                });

            // The same hook as the paged query, fed the same unmapped criteria list, so both apply
            // one business filter.
            SetPrdArtigoAtributoBusinessFilter(ref rq, lsEntitySearch);

            return rq.Count();
        }

        #endregion "PrdArtigoAtributo"

        #region "CatArtigoAtributoMercadologico"

        /// <summary>
        /// Counts combinations, not articles: each attribute row pairs with every channel row and
        /// every banner row of the same IdArtigo, so an article with 2 attributes, 3 channels and 1
        /// banner adds 6.
        /// </summary>
        [Ignore]
        public int GetCatArtigoAtributoMercadologicoCounting(string serializedEntitySearch)
        {
            string newExpression = serializedEntitySearch;

            // Derives the attribute query's criteria from the composite criteria with
            // FilterExpressionFields, using the listed field pairs and index 0.
            newExpression = EntitySearch.FilterExpressionFields(newExpression, "CatArtigoAtributoMercadologico", "PrdArtigoAtributo", 0, new string[] { "IdArtigo#IdArtigo", "IdArtigoAtributo#IdArtigoAtributo", "IdAtributo#IdAtributo", "IdAtributoDefinicao#IdAtributoDefinicao", "IdGpecon#IdGpecon", "IdStatus#IdStatus", "Inativo#Inativo", "ValorInformado#ValorInformado" });

            // A separate instance supplies the three sub-queries; it copies the EDM, headers and
            // IsSecure, so they run under the same settings as this service.
            ArtigoDomainService localAssociation = new ArtigoDomainService(GetEDM(), Headers) { IsSecure = IsSecure };

            IQueryable<PrdArtigoAtributo> joinExpr1 = localAssociation.GetPrdArtigoAtributoByEntitySearchNoAssociations(newExpression, "");
            // The channel query gets criteria derived from the same input, limited to the
            // IdLjvCanalVenda pair and index 1.
            IQueryable<PrdArtigoCanalVenda> joinExpr2 = localAssociation.GetPrdArtigoCanalVendaByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigoAtributoMercadologico", "PrdArtigoCanalVenda", 1, new string[] { "IdLjvCanalVenda#IdLjvCanalVenda" }), "");

            Expression<Func<PrdArtigoAtributo, int>> joinKey1Expr = PrdArtigoAtributo_Rep1 => PrdArtigoAtributo_Rep1.IdArtigo;
            Expression<Func<PrdArtigoCanalVenda, int>> joinKey2Expr = PrdArtigoCanalVenda_Rep2 => PrdArtigoCanalVenda_Rep2.IdArtigo;

            // Inner join on IdArtigo: attribute rows with no matching channel row drop out of the
            // count.
            var result = joinExpr1.Join(joinExpr2, joinKey1Expr, joinKey2Expr, (PrdArtigoAtributo_Rep1, PrdArtigoCanalVenda_Rep2) => new { PrdArtigoAtributo_Rep1, PrdArtigoCanalVenda_Rep2 });

            // The banner join works the same way, with index 2 and the IdBandeiraRede pair; rows
            // without a banner for the article are dropped, and the constant 1 projection keeps
            // only the row count.
            var result1 =
                result.Join(localAssociation.GetPrdArtigoBandeiraByEntitySearchNoAssociations(EntitySearch.FilterExpressionFields(serializedEntitySearch, "CatArtigoAtributoMercadologico", "PrdArtigoBandeira", 2, new string[] { "IdBandeiraRede#IdBandeiraRede" }), ""),
                joined => joined.PrdArtigoAtributo_Rep1.IdArtigo,
                PrdArtigoBandeira_Rep2 => PrdArtigoBandeira_Rep2.IdArtigo,
                (joined, PrdArtigoBandeira_Rep2) => 1
                );

            // The joins stay composed as a query until Count runs them.
            return result1.Count();
        }

        #endregion "CatArtigoAtributoMercadologico"

        #region "CatArtigoVarianteValor"

        /// <summary>
        /// Does not read serializedEntitySearch and returns the constant 1 for any input.
        /// </summary>
        [Ignore]
        public int GetCatArtigoVarianteValorCounting(string serializedEntitySearch)
        {
            return 1;
        }

        #endregion "CatArtigoVarianteValor"

        #region "PrdArtigoBandeira"

        /// <summary>
        /// Same pipeline as GetPagedPrdArtigoAtributo, but it reads PRD_ARTIGO_BANDEIRA columns
        /// directly without loading the article.
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoBandeira> GetPagedPrdArtigoBandeira(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> lsEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strWhere = string.Empty;
            List<ObjectParameter> lsObjParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(lsEntitySearch, GetExcludedFilters());

            List<EntitySearch> SplittedsEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(PrdArtigoBandeira), true);
            SplittedsEntitySearch.GetEntityQueryExpression(ref strWhere, lsObjParameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jEntity = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, lsObjParameters);
                if (!jEntity.IsNullOrEmpty())
                    strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + jEntity;
            }

            if (strWhere.IsNullOrEmpty())
                strWhere = "true";

            // Ordering by ID_PRD_ARTIGO_BANDEIRA before projection gives Skip and Take a fixed
            // order.
            var rq = DbContext.PRD_ARTIGO_BANDEIRA.Where(strWhere, lsObjParameters.ToArray()).OrderBy(entity0 => entity0.ID_PRD_ARTIGO_BANDEIRA)
                .Select(entity0 => new PrdArtigoBandeira()
                {
                    IdArtigo = entity0.ID_ARTIGO,
                    IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                    IdPrdArtigoBandeira = entity0.ID_PRD_ARTIGO_BANDEIRA
                });

            // The hook gets the unmapped criteria list and may replace rq before paging.
            SetPrdArtigoBandeiraBusinessFilter(ref rq, lsEntitySearch);

            // Distinct is applied to the projected rows after the business filter and paging.
            return rq.Skip(skip).Take(take).Distinct();
        }

        /// <summary>
        /// Count counterpart of GetPagedPrdArtigoBandeira, built from the same criteria steps.
        /// </summary>
        [Ignore]
        public int GetPrdArtigoBandeiraCounting(string serializedEntitySearch)
        {
            List<EntitySearch> lsEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
            List<ObjectParameter> lsObjParameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(lsEntitySearch, GetExcludedFilters());

            List<EntitySearch> SplittedsEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(PrdArtigoBandeira), true);
            SplittedsEntitySearch.GetEntityQueryExpression(ref strWhere, lsObjParameters, "", "it", 0);

            if (strWhere.IsNullOrEmpty())
                strWhere = "true";

            // Counts the rows matching the same criteria and business filter as the paged query,
            // without jEntitySearch.
            var rq = DbContext.PRD_ARTIGO_BANDEIRA.Where(strWhere, lsObjParameters.ToArray())
                .Select(entity => new PrdArtigoBandeira() { IdArtigo = entity.ID_ARTIGO, IdBandeiraRede = entity.ID_BANDEIRA_REDE });

            // The same hook as the paged query, so both apply one business filter; any Distinct in
            // the paged result is not reflected in this count.
            SetPrdArtigoBandeiraBusinessFilter(ref rq, lsEntitySearch);

            // Counts rows without Distinct, so duplicate projected rows count separately here.
            return rq.Count();
        }

        #endregion "PrdArtigoBandeira"

        #endregion "Métodos"

    }
}
