/*
 * Finds FinReceberAnalitico records from a filter given in one of three forms: a Guid whose search
 * definition sits in a web cache, an example entity, or a serialized EntitySearch list. The id and
 * example methods only produce a serialized list and hand it to one of two search methods, so
 * every route ends there. Those two search methods have the same body apart from the operation
 * name they test. Each checks authorization, deserializes the filters and builds an Entity SQL
 * predicate with its parameters, optionally ANDs on a JSON expression, and passes the result to
 * OnSearchingReplacement. IsSecure is shared instance state: once a check succeeds, later searches
 * on the same instance skip it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Financeiro.View.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Data.Entity.Validation;
using System.Transactions;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber
{
    public partial class ConsultaAnaliticaContaReceberDomainService : DomainService, IDataServiceContext
    {

        [Ignore]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // Stores the definition under the Guid's string form, so this must run before the ById
            // methods can find it.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        [Ignore]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            // After removal, the ById methods read this key again and get whatever the cache
            // returns for a missing entry.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Ignore]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByEntitySearchId(System.Guid entitySearchId)
        {
            // The cast uses as, so a cached value that is not a string becomes null and then
            // follows the empty-filter branch of the search method.
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFinReceberAnaliticoByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            var serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetFinReceberAnaliticoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByExample(FinReceberAnalitico entity)
        {
            // The example entity becomes a search list and is serialized, only to be deserialized
            // again by the search method, so this route shares the same filtering and
            // authorization path.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetFinReceberAnaliticoByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByExampleNoAssociations(FinReceberAnalitico entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return this.GetFinReceberAnaliticoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        [FinReceberAnaliticoQueryCustomAuthorizationAuto]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check is skipped when IsSecure is already true, or when the running domain
            // operation is this method itself and the attribute on it applies. Reached any other
            // way, for example through GetFinReceberAnaliticoByExample, it calls the same
            // attribute's Authorize by hand.
            if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetFinReceberAnaliticoByEntitySearch"))
            {
             var authorizeResultGetFinReceberAnaliticoByEntitySearch = new FinReceberAnaliticoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizeResultGetFinReceberAnaliticoByEntitySearch != AuthorizationResult.Allowed)
                {
                    // A refused check throws with the attribute's message, and IsSecure stays
                    // false.
                    throw new DomainException(authorizeResultGetFinReceberAnaliticoByEntitySearch.ErrorMessage);
                }

                // Later calls on this instance, including those through the other search method,
                // skip the check.
                this.IsSecure = true;
            }

            // A null or empty string gives an empty list, which means no filters.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string resultQuery = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> listObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            // Applies GetExcludedFilters to the list before it is converted.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            List<EntitySearch> entitySearchConvertido = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinReceberAnalitico), true);
            // Converter os dados do serializedEntitySearch para EntitySQL
            DbContextExtensions.GetEntityQueryExpression(entitySearchConvertido, ref resultQuery, listObjectParameter, "", "it", 0);

            // The Entity SQL from the list and the JSON expression both add their parameters to
            // listObjectParameter, so they share one parameter set.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string result = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, listObjectParameter);

                if (!result.IsNullOrEmpty())
                    resultQuery += (resultQuery.IsNullOrEmpty() ? "" : " And ") + result;
            }

            // "true" matches every row, so a search with no filters returns all records.
            if (resultQuery.IsNullOrEmpty())
                resultQuery = "true";

            // The original entitySearch list is passed along with the predicate, not the converted
            // one.
            var finReceberAnalitico = FinReceberAnalitico.OnSearchingReplacement(this.DbContext, resultQuery, listObjectParameter, entitySearch).Select(entity0 => entity0);
            return finReceberAnalitico;
        }

        [Ignore]
        [FinReceberAnaliticoQueryCustomAuthorizationAuto]
        public IQueryable<FinReceberAnalitico> GetFinReceberAnaliticoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Same rule as the check in GetFinReceberAnaliticoByEntitySearch, but it tests this
            // method's own operation name.
            if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetFinReceberAnaliticoByEntitySearchNoAssociations"))
            {
             var authorizeResultGetFinReceberAnaliticoByEntitySearchNoAssociations = new FinReceberAnaliticoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizeResultGetFinReceberAnaliticoByEntitySearchNoAssociations != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizeResultGetFinReceberAnaliticoByEntitySearchNoAssociations.ErrorMessage);
                }

                this.IsSecure = true;
            }

            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string resultQuery = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> listObjectParameter = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());

            List<EntitySearch> entitySearchConvertido = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(FinReceberAnalitico), true);
            // Converter os dados do serializedEntitySearch para EntitySQL
            DbContextExtensions.GetEntityQueryExpression(entitySearchConvertido, ref resultQuery, listObjectParameter, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                string result = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, listObjectParameter);

                if (!result.IsNullOrEmpty())
                    resultQuery += (resultQuery.IsNullOrEmpty() ? "" : " And ") + result;
            }

            if (resultQuery.IsNullOrEmpty())
                resultQuery = "true";

            // Called with the same arguments as in GetFinReceberAnaliticoByEntitySearch.
            var finReceberAnalitico = FinReceberAnalitico.OnSearchingReplacement(this.DbContext, resultQuery, listObjectParameter, entitySearch).Select(entity0 => entity0);
            return finReceberAnalitico;
        }
    }
}
