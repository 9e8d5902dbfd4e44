/*
 * Serves the parent-composition view of collection items. Rows of STK_COLETA_ITEM are filtered by
 * an optional serialized entity search and an optional JSON search, then projected into
 * StkColetaItemParentComposition with the same six columns as the plain item query. The by-search
 * and paged methods run their own rights check and then delegate to the NoAssociations query. A
 * passed check sets IsSecure on the service instance, so the delegated call does not check again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    // Query methods of ColetaInventarioDomainService that its screens, rules and feeds call and no piece of the service holds, written in the
    // shape of the module's generated ones (filter by serialized/JSON entity search, project the view from the columns
    // its EdmKey attributes name).
    public partial class ColetaInventarioDomainService
    {
        #region StkColetaItemParentComposition (queries)
        [StkColetaItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaItemParentComposition> GetStkColetaItemParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The inline check runs unless IsSecure is already set or the running domain operation
            // is this very method. A denial throws DomainException with the result's message.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaItemParentCompositionByEntitySearchNoAssociations"))
            {
                var result = new StkColetaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty serialized search becomes an empty filter list instead of reaching
            // the deserializer.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Field names are mapped to data keys for this view type. Then the Entity SQL
            // predicate is written into objectQuery and its values are added to parameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkColetaItemParentComposition), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON part adds its values to the same parameters list, so both parts bind in
                // one Where call.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // With no filter at all, the predicate "true" keeps Where valid and matches all rows.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // If the collection or SKU row is missing, the nullable cast plus default leaves
            // IdColeta or IdSku at 0.
            return DbContext.STK_COLETA_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkColetaItemParentComposition { CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, IdColeta = ((int?)entity0.STK_COLETA.ID_COLETA) ?? default(int), IdColetaItem = (int)entity0.ID_COLETA_ITEM, IdSku = ((int?)entity0.PRD_SKU_PRODUTO.ID_SKU) ?? default(int), QtdeColetada = (decimal)entity0.QTDE_COLETADA });
        }
        [StkColetaItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaItemParentComposition> GetStkColetaItemParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaItemParentCompositionByEntitySearch"))
            {
                var result = new StkColetaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkColetaItemParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        [StkColetaItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaItemParentComposition> GetPagedStkColetaItemParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedStkColetaItemParentComposition"))
            {
                var result = new StkColetaItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Ordering by IdColetaItem fixes the pages. For example, skip 20 and take 10 yield the
            // 21st to 30th items by ascending IdColetaItem.
            return GetStkColetaItemParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdColetaItem).Skip(skip).Take(take);
        }
        #endregion StkColetaItemParentComposition (queries)
    }
}
