/*
 * Builds the read queries for LcfImpostoRegraResult rows, each of which checks authorization
 * before returning a query. AuthorizeLcfImpostoRegraResultQuery runs the result's query
 * authorization attribute and records success in the shared IsSecure flag, so later queries on the
 * same service instance skip the check. The search queries go through SearchLcfImpostoRegraResult.
 * It merges a serialized field search and an optional JSON filter into one Entity SQL condition
 * with one parameter list. It then hands that condition to the view's replacement search.
 */
namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The queries of the wizard's result rows (LcfImpostoRegraResult), written like the service's LcfImpostoRegra
    /// queries: authorization by the result's query attribute unless already secure, the excluded filters
    /// removed, the search and the JSON filter turned into one Entity SQL condition, and the view's replacement
    /// search.
    /// </summary>
    public partial class WizardSelecaoRegraImpostoDomainService
    {
        /// <summary>
        /// Runs the attribute check only while IsSecure is false and the current operation's name
        /// cannot be matched to operationName. Denial throws a DomainException carrying the
        /// result's error message.
        /// </summary>
        private void AuthorizeLcfImpostoRegraResultQuery(string operationName)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operationName))
            {
                AuthorizationResult result = new LcfImpostoRegraResultQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // A passed check is remembered for this instance, so any later call of this method
                // returns without checking.
                this.IsSecure = true;
            }
        }

        private IQueryable<LcfImpostoRegraResult> SearchLcfImpostoRegraResult(string serializedEntitySearch, string jEntitySearch)
        {
            // A null or empty search string becomes an empty list, so the rest of the method
            // always has a list to work on.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryFilter = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearchList, GetExcludedFilters());
            // The field-mapped copy is used only to build the condition; the unmapped list is what
            // goes to OnSearchingReplacement.
            List<EntitySearch> newEntitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LcfImpostoRegraResult), true);
            // Fills queryFilter and adds its parameters to queryParams, with "it" as the Entity
            // SQL row alias.
            DbContextExtensions.GetEntityQueryExpression(newEntitySearchList, ref queryFilter, queryParams, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Shares queryParams with the step above, so both filters' parameters end up in
                // the same list.
                var jStr = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParams);
                if (!jStr.IsNullOrEmpty())
                    queryFilter += (queryFilter.IsNullOrEmpty() ? "" : " And ") + jStr;
            }

            // With neither filter present, "true" keeps the condition valid and selects every row.
            // For example, "it.A = @p0" plus a JSON part "it.B > @p1" becomes "it.A = @p0 And it.B
            // > @p1".
            if (queryFilter.IsNullOrEmpty())
                queryFilter = "true";

            // Select(entity => entity) only returns the replacement query's rows as an IQueryable
            // of the same type.
            return LcfImpostoRegraResult.OnSearchingReplacement(DbContext, queryFilter, queryParams, entitySearchList).Select(entity => entity);
        }

        [LcfImpostoRegraResultQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LcfImpostoRegraResult> GetLcfImpostoRegraResult()
        {
            AuthorizeLcfImpostoRegraResultQuery("GetLcfImpostoRegraResult");
            // Null condition, parameters and search list ask the replacement search for the
            // unfiltered query.
            return LcfImpostoRegraResult.OnSearchingReplacement(DbContext, null, null, null);
        }

        [LcfImpostoRegraResultQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LcfImpostoRegraResult> GetLcfImpostoRegraResultNoAssociations()
        {
            AuthorizeLcfImpostoRegraResultQuery("GetLcfImpostoRegraResultNoAssociations");
            return LcfImpostoRegraResult.OnSearchingReplacement(DbContext, null, null, null);
        }

        [LcfImpostoRegraResultQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LcfImpostoRegraResult> GetLcfImpostoRegraResultByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeLcfImpostoRegraResultQuery("GetLcfImpostoRegraResultByEntitySearch");
            return SearchLcfImpostoRegraResult(serializedEntitySearch, jEntitySearch);
        }

        [LcfImpostoRegraResultQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LcfImpostoRegraResult> GetLcfImpostoRegraResultByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            AuthorizeLcfImpostoRegraResultQuery("GetLcfImpostoRegraResultByEntitySearchNoAssociations");
            return SearchLcfImpostoRegraResult(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>Like GetPagedLcfImpostoRegra, the whole filtered query; the caller pages it.</summary>
        [LcfImpostoRegraResultQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LcfImpostoRegraResult> GetPagedLcfImpostoRegraResult(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            AuthorizeLcfImpostoRegraResultQuery("GetPagedLcfImpostoRegraResult");
            return SearchLcfImpostoRegraResult(serializedEntitySearch, jEntitySearch);
        }

        /// <summary>The number of result rows the search selects (the JSON filter aside, as the service's other counts).</summary>
        [IgnoreAttribute()]
        public Int32 GetLcfImpostoRegraResultCounting(string serializedEntitySearch)
        {
            // Count runs on the filtered query, so a null or empty search counts every row.
            return SearchLcfImpostoRegraResult(serializedEntitySearch, null).Count();
        }
    }
}
