/*
 * Provides the query entry points of the domain service for LcfImpostoRegra, LcfImpostoRegraResult
 * and LcfImpostoRegraAutoriza. Callers can pass a cached search id, an example entity or a key.
 * Each of these turns its input into a serialized EntitySearch list and hands it to a
 * ByEntitySearch method. The two LcfImpostoRegra search methods shown check authorization once,
 * set the shared IsSecure flag, and build an Entity SQL filter with parameters from the search
 * list and an optional J expression. They then pass that filter to OnSearchingReplacement, which
 * returns a deferred query. A private helper can further narrow an LcfImpostoRegra query by
 * comparisons on its ID taken from the same search list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    public partial class WizardSelecaoRegraImpostoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Reads the serialized search stored in the web cache under the id's string form. A
        /// missing or non-string entry becomes null through "as string". The callee treats null as
        /// an empty list, so the result is the query filtered only by "true".
        /// </summary>
        [Ignore()]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchStr = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLcfImpostoRegraByEntitySearchNoAssociations(entitySearchStr);
        }

        /// <summary>
        /// Uses the same cache lookup for LcfImpostoRegraResult and passes an empty J expression,
        /// so only the cached search list shapes the filter.
        /// </summary>
        [Ignore()]
        public IQueryable<LcfImpostoRegraResult> GetLcfImpostoRegraResultByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchStr = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLcfImpostoRegraResultByEntitySearchNoAssociations(entitySearchStr, "");
        }

        /// <summary>
        /// Uses the same cache lookup for LcfImpostoRegraAutoriza, routed to the search variant
        /// without the NoAssociations suffix, with an empty J expression.
        /// </summary>
        [Ignore()]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearchId(Guid entitySearchId)
        {
            var entitySearchStr = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLcfImpostoRegraAutorizaByEntitySearch(entitySearchStr, "");
        }

        /// <summary>
        /// Same as the previous method, but routed to the NoAssociations search for
        /// LcfImpostoRegraAutoriza.
        /// </summary>
        [Ignore()]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            var entitySearchStr = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(entitySearchStr, "");
        }

        /// <summary>
        /// ReadQueryFromEntityObject derives a search list from the example entity. The list is
        /// serialized because the search methods accept only the string form, and the string is
        /// deserialized again inside them.
        /// </summary>
        [Ignore()]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByExample(LcfImpostoRegra entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLcfImpostoRegraByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Example-based query for LcfImpostoRegraResult, with an empty J expression.
        /// </summary>
        [Ignore()]
        public IQueryable<LcfImpostoRegraResult> GetLcfImpostoRegraResultByExample(LcfImpostoRegraResult entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLcfImpostoRegraResultByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Same conversion as GetLcfImpostoRegraByExample, but it calls the NoAssociations search
        /// method.
        /// </summary>
        [Ignore()]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByExampleNoAssociations(LcfImpostoRegra entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLcfImpostoRegraByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Example-based NoAssociations query for LcfImpostoRegraResult, with an empty J
        /// expression.
        /// </summary>
        [Ignore()]
        public IQueryable<LcfImpostoRegraResult> GetLcfImpostoRegraResultByExampleNoAssociations(LcfImpostoRegraResult entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLcfImpostoRegraResultByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Example-based query for LcfImpostoRegraAutoriza, routed to its search method without the
        /// NoAssociations suffix.
        /// </summary>
        [Ignore()]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByExample(LcfImpostoRegraAutoriza entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLcfImpostoRegraAutorizaByEntitySearch(serializedEntitySearch, "");
        }

        /// <summary>
        /// Example-based NoAssociations query for LcfImpostoRegraAutoriza.
        /// </summary>
        [Ignore()]
        public IQueryable<LcfImpostoRegraAutoriza> GetLcfImpostoRegraAutorizaByExampleNoAssociations(LcfImpostoRegraAutoriza entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(serializedEntitySearch, "");
        }

        /// <summary>
        /// Builds one search on entity "LcfImpostoRegra" holding the triple Field "ID", Operator
        /// "==", Value iD. SetLcfImpostoRegraBusinessFilter reads search lists in this same
        /// field-operator-value order.
        /// </summary>
        [Ignore()]
        public LcfImpostoRegra GetLcfImpostoRegraByKey(long iD)
        {
            var entitySearch = new List<EntitySearch>();
            var es = new EntitySearch("LcfImpostoRegra");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "ID"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, iD));
            entitySearch.Add(es);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // FirstOrDefault gives null when no row matches. Select(r => r) leaves rows unchanged.
            // The query goes through the NoAssociations method, so that method's authorization
            // check applies here too.
            return GetLcfImpostoRegraByEntitySearchNoAssociations(serializedEntitySearch).Select(r => r).FirstOrDefault();

        }
        
        /// <summary>
        /// Searches LcfImpostoRegraResult by its IdImpostoRegra field and returns the first
        /// matching row, or null if none match.
        /// </summary>
        [Ignore()]
        public LcfImpostoRegraResult GetLcfImpostoRegraResultByKey(long idImpostoRegra)
        {
            var entitySearch = new List<EntitySearch>();
            var es = new EntitySearch("LcfImpostoRegraResult");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdImpostoRegra"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idImpostoRegra));
            entitySearch.Add(es);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLcfImpostoRegraResultByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();

        }
        
        /// <summary>
        /// Searches LcfImpostoRegraAutoriza by IdLcfImpostoRegraAutoriza, an int key unlike the
        /// long keys above, and returns the first match or null.
        /// </summary>
        [Ignore()]
        public LcfImpostoRegraAutoriza GetLcfImpostoRegraAutorizaByKey(int idLcfImpostoRegraAutoriza)
        {
            var entitySearch = new List<EntitySearch>();
            var es = new EntitySearch("LcfImpostoRegraAutoriza");
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLcfImpostoRegraAutoriza"));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLcfImpostoRegraAutoriza));
            entitySearch.Add(es);

            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLcfImpostoRegraAutorizaByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();
        }
        
        [LcfImpostoRegraQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check is skipped once IsSecure is set. Otherwise it runs here whenever there is
            // no authorization context or no current operation, or when the current operation has
            // another name. For example, a call made from GetLcfImpostoRegraByKey is checked here,
            // because the operation name differs. Only a call that is itself the current
            // GetLcfImpostoRegraByEntitySearch operation, with an authorization context, skips the
            // check in this block.
            if (!IsSecure && (AuthorizationContext == null
                              || !(ServiceContext != null && ServiceContext.Operation != null)
                              || ServiceContext.Operation.Name != "GetLcfImpostoRegraByEntitySearch"))
            {
                // A result other than Allowed throws a DomainException carrying the attribute's
                // error message, and no query is built.
                AuthorizationResult result = new LcfImpostoRegraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Setting IsSecure on the service instance lets later search calls on the same
                // instance skip the check.
                IsSecure = true;
            }

            // A null or empty string gives an empty list, which ends up as the "true" filter.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryFilter = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();

            // remove filtros de ignorar
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // The rewritten list feeds only the Entity SQL builder. The original entitySearchList,
            // after excluded filters are adjusted, is what OnSearchingReplacement receives.
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfImpostoRegra), true);

            // Writes the filter text into queryFilter using "it" as the row alias and appends its
            // parameters to queryParams.
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref queryFilter, queryParams, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The J expression adds its parameters to the same queryParams list, so both parts
                // of the filter draw their parameters from one collection.
                var jStr = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                // Joins the two parts. For example, a list filter A and a J result B give "A And
                // B", while an empty list filter gives just "B".
                if (!jStr.IsNullOrEmpty())
                    queryFilter += (queryFilter.IsNullOrEmpty() ? "" : " And ") + jStr;
            }

            // "true" stands in when both parts are empty, so the filter always has a valid
            // expression and all rows pass.
            if (queryFilter.IsNullOrEmpty())
                queryFilter = "true";

            // Aplicacao do OnSearching customizavel.

            var query = LcfImpostoRegra.OnSearchingReplacement(DbContext
                                                            , queryFilter
                                                            , queryParams
                                                            , entitySearchList).Select(entity => entity);

            // The query is deferred and runs only when the caller enumerates it.
            return query;
        }
            
        /// <summary>
        /// Runs the same pipeline as GetLcfImpostoRegraByEntitySearch. Its authorization block
        /// compares the operation name with this method's own name.
        /// </summary>
        [LcfImpostoRegraQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // An external call to this operation with an authorization context skips this block.
            // Calls from the ByKey and NoAssociations wrappers run the attribute check here.
            if (!IsSecure && (AuthorizationContext == null
                              || !(ServiceContext != null && ServiceContext.Operation != null)
                              || ServiceContext.Operation.Name != "GetLcfImpostoRegraByEntitySearchNoAssociations"))
            {
                AuthorizationResult result = new LcfImpostoRegraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }

            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryFilter = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();

            // remove filtros de ignorar
            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfImpostoRegra), true);

            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref queryFilter, queryParams, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Uses the same J expression merge as the method above, sharing queryParams.
                string jStr = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                if (!jStr.IsNullOrEmpty())
                    queryFilter += (queryFilter.IsNullOrEmpty() ? "" : " And ") + jStr;
            }

            // Falls back to the always-true filter when both the list and the J expression are
            // empty.
            if (queryFilter.IsNullOrEmpty())
                queryFilter = "true";

            // Aplicacao do OnSearching customizavel.

            var query = LcfImpostoRegra.OnSearchingReplacement(DbContext
                                                            , queryFilter
                                                            , queryParams
                                                            , entitySearchList).Select(entity => entity);
            // The query is returned unexecuted, so callers such as GetLcfImpostoRegraByKey can
            // still compose on it.
            return query;
        }

        /// <summary>
        /// Narrows the query by reference, adding one Where clause per valid ID comparison found in
        /// searches on "LcfImpostoRegra". The field may be named "ID" or
        /// "LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA". Several matches stack as an AND.
        /// </summary>
        [Ignore()]
        private void SetLcfImpostoRegraBusinessFilter(ref IQueryable<LcfImpostoRegra> query, List<EntitySearch> entitySearchList)
        {
            #region [ Is_IgnorarFiltroIdTabela ]
            if (entitySearchList.Count > 0)
            {
                foreach (var es in entitySearchList.Where(e => e.EntityName == "LcfImpostoRegra"))
                {
                    // Value.ToString() is called on every expression named "Field", so each such
                    // expression must carry a non-null value.
                    foreach (var exp in es.Expressions.Where(e => e.Name == "Field" && (e.Value.ToString().Equals("ID") || e.Value.ToString().Equals("LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA"))))
                    {
                        // The operator and value are read by position, in the two expressions
                        // directly after the field.
                        int idx = es.Expressions.IndexOf(exp);
                        // Makes sure both following entries exist. With Count 3, a field at index
                        // 0 passes (2 < 3), while a field at index 1 is skipped.
                        if (idx + 2 < es.Expressions.Count)
                        {
                            // If either neighbour has the wrong name, this field expression adds
                            // no clause.
                            if (es.Expressions[idx + 1].Name == "Operator" && es.Expressions[idx + 2].Name == "Value")
                            {
                                var op = es.Expressions[idx + 1].Value.ToString();
                                var val = es.Expressions[idx + 2].Value;
                                // Null or empty values add no clause, and the loop moves to the
                                // next field expression.
                                if (val.IsNullOrEmpty())
                                    continue;

                                // An operator other than the six listed leaves the query
                                // unchanged.
                                switch (op)
                                {
                                    case "==":
                                        {
                                            // The unboxing cast needs a boxed long and throws
                                            // InvalidCastException for any other type, such as a
                                            // boxed int. The local copy is what the lambda
                                            // captures, so the query parameter is fixed at this
                                            // value.
                                            var tmpID = (long)val;
                                            query = query.Where(r => r.ID == tmpID);
                                            break;
                                        }
                                    case "!=":
                                        {
                                            var tmpID = (long)val;
                                            query = query.Where(r => r.ID != tmpID);
                                            break;
                                        }
                                    case "<":
                                        {
                                            var tmpID = (long)val;
                                            query = query.Where(r => r.ID < tmpID);
                                            break;
                                        }
                                    case "<=":
                                        {
                                            var tmpID = (long)val;
                                            query = query.Where(r => r.ID <= tmpID);
                                            break;
                                        }
                                    case ">":
                                        {
                                            var tmpID = (long)val;
                                            query = query.Where(r => r.ID > tmpID);
                                            break;
                                        }
                                    case ">=":
                                        {
                                            var tmpID = (long)val;
                                            query = query.Where(r => r.ID >= tmpID);
                                            break;
                                        }
                                }
                            }
                        }
                    }
                }
            }

            #endregion [ Is_IgnorarFiltroIdTabela ]
        }
    }

}
