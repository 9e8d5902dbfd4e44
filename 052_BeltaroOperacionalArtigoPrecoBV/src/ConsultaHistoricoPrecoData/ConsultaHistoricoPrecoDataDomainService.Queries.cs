/*
 * Each search method first authorizes and then turns the caller's serialized search list into an
 * Entity SQL filter with parameters. The list is deserialized, adjusted for excluded filters and
 * mapped to the view's data keys, then written as expression text. An optional JSON filter is
 * added with " And ". The result goes, with the original list, to the entity's
 * OnSearchingReplacement. IsSecure is state shared by the whole service instance: once one check
 * succeeds, later calls on that instance skip authorization. GetPagedPrdSkuPrecoHistorico orders
 * and pages on top of one of these searches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData
{
    public partial class ConsultaHistoricoPrecoDataDomainService
    {
        /// <summary>
        /// Searches PrdSkuPrecoHistorico: the serialized List of EntitySearch (and the optional JSON filter) becomes an Entity SQL clause over
        /// the view's data keys, handed to PrdSkuPrecoHistorico.OnSearchingReplacement.
        /// </summary>
        [Ignore]
        [PrdSkuPrecoHistoricoQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The manual check is skipped when IsSecure is already set. It is also skipped when
            // the framework is running exactly this operation with its contexts present, because
            // the attribute on the method covers that case. Calls from other operations, such as
            // GetPagedPrdSkuPrecoHistorico, or calls made without contexts, do run the check.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuPrecoHistoricoByEntitySearch"))
            {
                // Authorize(this) gives the attribute this service instance, so its headers are
                // validated.
                var authorizationResult = new PrdSkuPrecoHistoricoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result stops the query with its error message before any search is
                // parsed.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                // Setting IsSecure here makes later calls on this instance skip the check, and the
                // attribute also allows a secure service at once.
                this.IsSecure = true;
            }
            // A null or empty search gives an empty list, which leads to the "true" expression
            // below.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The excluded filters are adjusted before the mapping, so the mapping works on the
            // adjusted list.
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // The mapped list esLst is used only to build the expression. The unmapped
            // lstEntitySearch is what OnSearchingReplacement receives.
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(PrdSkuPrecoHistorico), true);
            // Expression text and its ObjectParameters are built together, with "it" as the row
            // alias in Entity SQL. The JSON step below adds to the same parameters list.
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            // "true" matches every row, so an empty search returns the whole view.
            if (expression.IsNullOrEmpty()) expression = "true";
            return PrdSkuPrecoHistorico.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch);
        }


        /// <summary>
        /// Searches PrdSkuPrecoHistorico: the serialized List of EntitySearch (and the optional JSON filter) becomes an Entity SQL clause over
        /// the view's data keys, handed to PrdSkuPrecoHistorico.OnSearchingReplacement.
        /// </summary>
        [Ignore]
        [PrdSkuPrecoHistoricoQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuPrecoHistorico> GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This is the same check, matched against this method's own operation name, so the
            // attribute covers only a direct call to this operation.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations"))
            {
                var authorizationResult = new PrdSkuPrecoHistoricoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // From here on, the steps are the same as in GetPrdSkuPrecoHistoricoByEntitySearch,
            // ending in the same OnSearchingReplacement call.
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(PrdSkuPrecoHistorico), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            if (expression.IsNullOrEmpty()) expression = "true";
            return PrdSkuPrecoHistorico.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch);
        }


        /// <summary>
        /// Searches PrdSkuPrecoHistoricoAgrupado: the serialized List of EntitySearch (and the optional JSON filter) becomes an Entity SQL clause over
        /// the view's data keys, handed to PrdSkuPrecoHistoricoAgrupado.OnSearchingReplacement.
        /// </summary>
        [Ignore]
        [PrdSkuPrecoHistoricoAgrupadoQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupadoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This check uses the PrdSkuPrecoHistoricoAgrupado query attribute, but it reads and
            // sets the same IsSecure flag. A success on either history view therefore also skips
            // the check for the other.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuPrecoHistoricoAgrupadoByEntitySearch"))
            {
                var authorizationResult = new PrdSkuPrecoHistoricoAgrupadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            // The fields are mapped against PrdSkuPrecoHistoricoAgrupado, so data keys follow that
            // type's properties.
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(PrdSkuPrecoHistoricoAgrupado), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            if (expression.IsNullOrEmpty()) expression = "true";
            return PrdSkuPrecoHistoricoAgrupado.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch);
        }


        /// <summary>
        /// Searches PrdSkuPrecoHistoricoAgrupado: the serialized List of EntitySearch (and the optional JSON filter) becomes an Entity SQL clause over
        /// the view's data keys, handed to PrdSkuPrecoHistoricoAgrupado.OnSearchingReplacement.
        /// </summary>
        [Ignore]
        [PrdSkuPrecoHistoricoAgrupadoQueryCustomAuthorizationAuto]
        public IQueryable<PrdSkuPrecoHistoricoAgrupado> GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The framework-dispatch exemption matches this method's own name only.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetPrdSkuPrecoHistoricoAgrupadoByEntitySearchNoAssociations"))
            {
                var authorizationResult = new PrdSkuPrecoHistoricoAgrupadoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            List<EntitySearch> lstEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(lstEntitySearch, GetExcludedFilters());
            List<EntitySearch> esLst = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(PrdSkuPrecoHistoricoAgrupado), true);
            esLst.GetEntityQueryExpression(ref expression, parameters, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jlinqExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jlinqExpression.IsNullOrEmpty())
                    expression = expression + (expression.IsNullOrEmpty() ? "" : " And ") + jlinqExpression;
            }
            if (expression.IsNullOrEmpty()) expression = "true";
            // Only the unmapped list and the built expression reach OnSearchingReplacement.
            return PrdSkuPrecoHistoricoAgrupado.OnSearchingReplacement(this.DbContext, expression, parameters, lstEntitySearch);
        }


    }
}

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData
{
    public partial class ConsultaHistoricoPrecoDataDomainService
    {
        /// <summary>One page (skip, take) of the price history search, newest price first.</summary>
        [Ignore]
        public IQueryable<PrdSkuPrecoHistorico> GetPagedPrdSkuPrecoHistorico(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Newest DataSkuPreco comes first, and ties are broken by IdSkuPrecoHistorico so pages
            // do not overlap. Skip comes before Take, so skip 40 with take 20 gives rows 41 to 60.
            // The inner call runs under this operation's name, so it authorizes unless IsSecure is
            // already set.
            var query = GetPrdSkuPrecoHistoricoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderByDescending(r => r.DataSkuPreco).ThenBy(r => r.IdSkuPrecoHistorico).Skip(skip);
            // Zero or a negative take returns every row after skip. The query is not run here.
            return take > 0 ? query.Take(take) : query;
        }
    }
}
