/*
 * Holds two search methods for PrdSkuLimiteDesconto whose bodies match except for the operation
 * name each compares. Each method first checks authorization. It then parses the serialized
 * filters, applies the exclusions from GetExcludedFilters and maps the fields to data keys.
 * Finally it builds an Entity SQL clause with parameters and hands it on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU
{
    public partial class LimiteDescontoSKUDomainService
    {
        /// <summary>
        /// Searches PrdSkuLimiteDesconto: the serialized List of EntitySearch (and the optional JSON filter) becomes an Entity SQL clause over
        /// the view's data keys, handed to PrdSkuLimiteDesconto.OnSearchingReplacement.
        /// </summary>
        [Ignore]
        [PrdSkuLimiteDescontoQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuLimiteDesconto> GetPrdSkuLimiteDescontoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check is skipped when the service is already secure, or when this is the RIA
            // operation of the same name, whose attribute has already run. Direct calls such as
            // GetPrdSkuLimiteDesconto take this path.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuLimiteDescontoByEntitySearch"))
            {
                var authorizationResult = new PrdSkuLimiteDescontoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // IsSecure stays true for the rest of this instance, so later Authorize calls for
                // update, insert or delete return early.
                this.IsSecure = true;
            }
            // Null or empty text means no filters rather than an error. GetPrdSkuLimiteDesconto
            // passes null.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // GetExcludedFilters lists each disabled column under both its property name and its
            // column name.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(PrdSkuLimiteDesconto), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter adds its parameters to the same list, after those of the list
                // filters.
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // "true" yields an unfiltered query instead of an empty where clause.
            if (expression.IsNullOrEmpty()) expression = "true";
            // The original list is passed along, not the data-key version.
            return PrdSkuLimiteDesconto.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch);
        }


        /// <summary>
        /// Searches PrdSkuLimiteDesconto: the serialized List of EntitySearch (and the optional JSON filter) becomes an Entity SQL clause over
        /// the view's data keys, handed to PrdSkuLimiteDesconto.OnSearchingReplacement.
        /// </summary>
        [Ignore]
        [PrdSkuLimiteDescontoQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuLimiteDesconto> GetPrdSkuLimiteDescontoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check is skipped only when the RIA operation name is this method's own.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuLimiteDescontoByEntitySearchNoAssociations"))
            {
                var authorizationResult = new PrdSkuLimiteDescontoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // GetPrdSkuLimiteDescontoByKey reaches here with one search on IdPrdSkuLimiteDesconto
            // == key, and it keeps only the first row.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(PrdSkuLimiteDesconto), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            if (expression.IsNullOrEmpty()) expression = "true";
            return PrdSkuLimiteDesconto.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch);
        }


    }
}
