/*
 * Builds Entity SQL filters for StkSaldoSku searches from a serialized list of EntitySearch plus
 * an optional JSON filter, then hands the clause to StkSaldoSku.OnSearchingReplacement. Both
 * methods follow the same steps and differ only in the operation name their authorization guard
 * checks. Each call first checks authorization, then deserializes the search and adjusts it
 * against the disabled filters. It then converts field names to data keys, appends the JSON
 * clause, and runs the query through the shared DbContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco
{
    public partial class ConsultaProdutoComPrecoDomainService
    {
        /// <summary>
        /// Searches StkSaldoSku: the serialized List of EntitySearch (and the optional JSON filter) becomes an Entity SQL clause over
        /// the view's data keys, handed to StkSaldoSku.OnSearchingReplacement.
        /// </summary>
        [Ignore]
        [StkSaldoSkuQueryCustomAuthorizationAuto]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check runs explicitly when the call does not come in as this named
            // operation through a service context. Once it passes, IsSecure stays true, so later
            // calls on the same instance skip the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkSaldoSkuByEntitySearch"))
            {
                var authorizationResult = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty string gives an empty list, which is what GetStkSaldoSku passes.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // GetExcludedFilters lists each disabled column twice, once by property name and once
            // by column name. The adjustment runs on the caller's list before the data-key
            // replacement.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(StkSaldoSku), true);
            // This appends the structured clause to expression with the alias "it" and adds its
            // values to parameters.
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON clause writes into the same parameter list, so both clauses bind
                // through one collection.
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // With no filter at all, "true" makes the clause match every row.
            if (expression.IsNullOrEmpty()) expression = "true";
            // The original list is passed on, not the list with data keys replaced.
            return StkSaldoSku.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch);
        }


        /// <summary>
        /// Searches StkSaldoSku: the serialized List of EntitySearch (and the optional JSON filter) becomes an Entity SQL clause over
        /// the view's data keys, handed to StkSaldoSku.OnSearchingReplacement.
        /// </summary>
        [Ignore]
        [StkSaldoSkuQueryCustomAuthorizationAuto]
        public IQueryable<StkSaldoSku> GetStkSaldoSkuByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This is the same flow as above. GetStkSaldoSkuByKey calls this variant with a single
            // equality search.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetStkSaldoSkuByEntitySearchNoAssociations"))
            {
                var authorizationResult = new StkSaldoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(StkSaldoSku), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            if (expression.IsNullOrEmpty()) expression = "true";
            return StkSaldoSku.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch);
        }


    }
}
