/*
 * Builds filtered queries over four entity sets for the domain service, with one method per entity
 * type and the same steps in each. Each method first runs its entity's authorization attribute,
 * unless IsSecure is already set or the framework is invoking that same operation. It then turns a
 * serialized EntitySearch list and an optional jEntitySearch string into one Entity SQL predicate
 * and a shared ObjectParameter list. The entity's OnSearchingReplacement builds the query from
 * these. IsSecure is instance state shared by all four methods, so one passed check lets later
 * calls on the same service instance skip theirs.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;



namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao
{
    public partial class ConsultaSaldoMovimentacaoDomainService
    {
        /// <summary>
        /// [Ignore] keeps the method out of the operations the domain service exposes, which is why
        /// the attribute below is applied by hand.
        /// </summary>
        [StkRomaneioItemPendenteQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItemPendente> GetStkRomaneioItemPendenteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check runs unless this method is the operation being invoked (the
            // framework has already checked it) or an earlier check on this instance has passed.
            // When this method is reached from another operation, the check runs here.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioItemPendenteByEntitySearchNoAssociations")))
            {
                // Authorization runs before the search string is read, so a denied caller gets a
                // DomainException with the attribute's error message and no query is built.
                var result = new StkRomaneioItemPendenteQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                // Set only after an Allowed result, and it stays set on this instance, so later
                // calls to any of these query methods skip their checks.
                IsSecure = true;
            }
            // A null or empty serializedEntitySearch gives an empty filter list instead of being
            // deserialized, which leaves query empty after the next steps.
            var listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Runs before the data-key replacement so that step works on the adjusted filters.
            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            var listEntitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(StkRomaneioItemPendente), true);
            // Writes the predicate for the structured filters into query and adds their values to
            // parameters; query goes by ref because it starts empty and may be replaced.
            DbContextExtensions.GetEntityQueryExpression(listEntitySearchDataKey, ref query, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // applies the filter
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                // Joins the two parts with And: structured "A" and expression "B" give "A And B",
                // while an empty structured part gives just "B".
                if (!jExpression.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // With no filter at all, the predicate becomes the literal true, so every row matches
            // rather than an empty predicate being passed on.
            if (query.IsNullOrEmpty())
                query = "true";
            // Receives the original listEntitySearch, not the data-key list, along with the
            // finished predicate and parameters.
            var queryMethod = StkRomaneioItemPendente.OnSearchingReplacement(DbContext, query, parameters, listEntitySearch);
            // The identity Select leaves the rows and their type unchanged.
            var entityQuery = queryMethod
                .Select(entity0 => entity0)
            ;
            return entityQuery;
        }

        /// <summary>
        /// Same steps as the StkRomaneioItemPendente query; only the entity type, the attribute and
        /// the operation name in the check differ.
        /// </summary>
        [StkRomaneioItemDataQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItemData> GetStkRomaneioItemDataByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The operation name compared here must match this method's name exactly, or the check
            // would run again when the framework invokes it.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioItemDataByEntitySearchNoAssociations")))
            {
                var result = new StkRomaneioItemDataQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            var listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            var listEntitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(StkRomaneioItemData), true);
            DbContextExtensions.GetEntityQueryExpression(listEntitySearchDataKey, ref query, parameters);
            // Parameters from the expression go into the same list as those from the structured
            // filters, so all values of the combined predicate reach OnSearchingReplacement
            // together.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // applies the filter
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                if (!jExpression.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // Both inputs empty or null end here, giving a query over all StkRomaneioItemData
            // rows.
            if (query.IsNullOrEmpty())
                query = "true";
            var queryMethod = StkRomaneioItemData.OnSearchingReplacement(DbContext, query, parameters, listEntitySearch);
            var entityQuery = queryMethod
                .Select(entity0 => entity0)
            ;
            return entityQuery;
        }

        /// <summary>
        /// Follows the same steps for StkRomaneioItemTipo.
        /// </summary>
        [StkRomaneioItemTipoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItemTipo> GetStkRomaneioItemTipoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A flag set by an earlier check in any of the other methods on this instance skips
            // this one.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioItemTipoByEntitySearchNoAssociations")))
            {
                var result = new StkRomaneioItemTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            var listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            // The type argument must match the entity queried in this method.
            var listEntitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(StkRomaneioItemTipo), true);
            DbContextExtensions.GetEntityQueryExpression(listEntitySearchDataKey, ref query, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // applies the filter
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                if (!jExpression.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // An expression that converts to an empty string adds nothing, so this fallback still
            // applies.
            if (query.IsNullOrEmpty())
                query = "true";
            var queryMethod = StkRomaneioItemTipo.OnSearchingReplacement(DbContext, query, parameters, listEntitySearch);
            var entityQuery = queryMethod
                .Select(entity0 => entity0)
            ;
            return entityQuery;
        }

        /// <summary>
        /// Follows the same steps for StkRomaneioItemTipoDetalhe.
        /// </summary>
        [StkRomaneioItemTipoDetalheQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItemTipoDetalhe> GetStkRomaneioItemTipoDetalheByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetStkRomaneioItemTipoDetalheByEntitySearchNoAssociations")))
            {
                // A new attribute instance is created on each check; its result alone decides
                // whether the method continues.
                var result = new StkRomaneioItemTipoDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                    throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            var listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(listEntitySearch, GetExcludedFilters());
            // The trailing true argument is passed the same way in all four methods.
            var listEntitySearchDataKey = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(StkRomaneioItemTipoDetalhe), true);
            DbContextExtensions.GetEntityQueryExpression(listEntitySearchDataKey, ref query, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // applies the filter
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);

                if (!jExpression.IsNullOrEmpty())
                    query += (query.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            if (query.IsNullOrEmpty())
                query = "true";
            // Each entity type supplies its own OnSearchingReplacement, and this one gets the same
            // kind of predicate, parameters and filter list as the other three.
            var queryMethod = StkRomaneioItemTipoDetalhe.OnSearchingReplacement(DbContext, query, parameters, listEntitySearch);
            var entityQuery = queryMethod
                .Select(entity0 => entity0)
            ;
            // The caller receives the query object itself and can add its own operators to it.
            return entityQuery;
        }
    }
}
