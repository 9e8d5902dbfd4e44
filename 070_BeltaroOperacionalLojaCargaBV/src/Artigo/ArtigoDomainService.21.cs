/*
 * Builds filtered queries over the article and sales channel table, one returning a page of rows
 * and one returning a count. Each method deserializes a search list, removes excluded filters and
 * maps fields to data keys. It then turns that list into an Entity SQL where clause over the "it"
 * alias, adding its values to a shared parameter list. After projecting the rows, each method
 * applies the business filter to the query.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    using Beltaro.Data;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;
    
    
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        
        [Ignore()]
        public IQueryable<PrdArtigoCanalVenda> GetPagedPrdArtigoCanalVenda(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string yields an empty list, so no search filters apply.
            List<EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            List<EntitySearch> listEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(PrdArtigoCanalVenda), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listEntitySearchAdjusted, ref whereExpression, parameters, "", "it");
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The converted clause adds its values to the same parameters list, so they reach
                // the single Where call. It is joined with " And " only when the first clause is
                // non-empty.
                string jWhereExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters); ;
                if (!jWhereExpression.IsNullOrEmpty())
                    whereExpression += (whereExpression.IsNullOrEmpty() ? "" : " And ") + jWhereExpression;
            }
            // An empty clause becomes "true", so an unfiltered search matches every row.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // Ordering by the row ID before Skip and Take keeps pages stable; for example, skip 20
            // and take 10 return the 21st to 30th rows in ID order.
            var result = DbContext.PRD_ARTIGO_CANAL_VENDA.Where(whereExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_PRD_ARTIGO_CANAL_VENDA).Select(entity0 => new PrdArtigoCanalVenda() {
                IdArtigo = entity0.ID_ARTIGO,
                IdLjvCanalVenda = entity0.ID_LJV_CANAL_VENDA,
                IdPrdArtigoCanalVenda = entity0.ID_PRD_ARTIGO_CANAL_VENDA
            });
            // The business filter gets the original search list, not the adjusted one, and may
            // replace the query through the ref parameter.
            SetPrdArtigoCanalVendaBusinessFilter(ref result, entitySearches);
            // Distinct runs on the page already taken, not on the whole result.
            return result.Skip(skip).Take(take).Distinct();
        }
        
        [Ignore()]
        public int GetPrdArtigoCanalVendaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearches = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            List<EntitySearch> listEntitySearchAdjusted = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(PrdArtigoCanalVenda), true);
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(listEntitySearchAdjusted, ref whereExpression, parameters, "", "it");
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";
            // Only the columns the business filter reads are projected.
            var result = DbContext.PRD_ARTIGO_CANAL_VENDA.Where(whereExpression, parameters.ToArray()).Select(entity => new PrdArtigoCanalVenda() { IdArtigo = entity.ID_ARTIGO, IdLjvCanalVenda = entity.ID_LJV_CANAL_VENDA });
            // Unlike the paged method, the count ignores the second search string and applies no
            // ordering.
            SetPrdArtigoCanalVendaBusinessFilter(ref result, entitySearches);
            return result.Count();
        }
    }
}

#pragma warning restore 1591
