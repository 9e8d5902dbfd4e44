/*
 * Builds a filtered query over VResumoVendas_Sku rows from a serialized list of search criteria
 * plus an optional extra expression. It authorizes the caller, deserializes the criteria and
 * retargets filter entries to the SKU entity. It then turns the criteria into an Entity SQL where
 * clause with parameters, appends the extra expression and passes the clause to the entity's
 * search replacement.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    public partial class ConsResumoVendasDomainService : DomainService, IDataServiceContext
    {
        [VResumoVendas_SkuQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The authorization runs only when the instance is not yet marked secure and the
            // operation context is missing or names another operation. Setting IsSecure skips it
            // on later calls to this instance.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetVResumoVendas_SkuByEntitySearch"))
            {
                AuthorizationResult authorization = new VResumoVendas_SkuQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorization != AuthorizationResult.Allowed)
                    throw new DomainException(authorization.ErrorMessage);
                IsSecure = true;
            }

            // A null or empty string yields no criteria, which ends in the "true" clause below.
            List<EntitySearch> entitySearches = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            EntitySearch skuSearch = entitySearches.FirstOrDefault(e => e.EntityName == "VResumoVendas_Sku");
            if (skuSearch != null)
            {
                // ToArray fixes the set of matches before their EntityName is changed. Without a
                // SKU entry, filter entries keep their own metadata.
                foreach (EntitySearch filterSearch in entitySearches.Where(e => e.EntityName == "VResumoVendasFiltro").ToArray())
                {
                    filterSearch.EntityName = skuSearch.EntityName;
                    filterSearch.SubQueryInfo = skuSearch.SubQueryInfo;
                    filterSearch.EdmEntityName = skuSearch.EdmEntityName;
                    filterSearch.EdmParentEntityName = skuSearch.EdmParentEntityName;
                    filterSearch.BaseEntityNames = skuSearch.BaseEntityNames;
                }
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            List<EntitySearch> keyedSearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(VResumoVendas_Sku), true);
            // Criteria become a where clause over the alias "it", and values are collected into
            // parameters.
            DbContextExtensions.GetEntityQueryExpression(keyedSearches, ref whereClause, parameters, "", "it", 0);

            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The extra expression adds to the same parameter list, so both parts share one
                // parameter set.
                string jExpression = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);
                if (!ObjectExtension.IsNullOrEmpty(jExpression))
                    whereClause = string.Concat(whereClause, ObjectExtension.IsNullOrEmpty(whereClause) ? "" : " And ", jExpression);
            }

            // An empty clause becomes "true", which selects every row.
            if (ObjectExtension.IsNullOrEmpty(whereClause))
                whereClause = "true";

            return VResumoVendas_Sku.OnSearchingReplacement(DbContext, whereClause, parameters, entitySearches)
                .Select(entity => entity);
        }
    }
}
