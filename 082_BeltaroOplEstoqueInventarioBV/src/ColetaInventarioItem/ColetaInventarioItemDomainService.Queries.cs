/*
 * Serves the collection-item view StkColetaItens of the item service. The core NoAssociations
 * query turns a serialized entity search and a JSON search into one Entity SQL predicate over
 * STK_COLETA_ITEM. It then projects SKU code and description, collection id, item id, SKU id and
 * collected quantity. The by-search, no-argument and exposed methods each authorize first and then
 * call that core query. A passed check sets IsSecure on the instance, so the nested call does not
 * repeat it.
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

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem
{
    // Query methods of ColetaInventarioItemDomainService that its screens, rules and feeds call and no piece of the service holds, written in the
    // shape of the module's generated ones (filter by serialized/JSON entity search, project the view from the columns
    // its EdmKey attributes name).
    public partial class ColetaInventarioItemDomainService
    {
        #region StkColetaItens (queries)
        [StkColetaItensQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaItens> GetStkColetaItensByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The check is skipped when IsSecure is already true or when the running operation is
            // this method by name. A denial throws DomainException with the authorization result's
            // message.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaItensByEntitySearchNoAssociations"))
            {
                var result = new StkColetaItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Null or empty input gives an empty filter list, so this part adds no condition.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkColetaItens), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON search is converted against the EDM and appends its values to the
                // shared parameters. It is combined with the serialized predicate by " And ".
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // If neither search gives a condition, "true" keeps Where valid and all rows pass.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Rows without a collection or SKU link get IdColeta or IdSku 0 through the nullable
            // cast and default, since those properties are non-nullable.
            return DbContext.STK_COLETA_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkColetaItens { CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, IdColeta = ((int?)entity0.STK_COLETA.ID_COLETA) ?? default(int), IdColetaItem = (int)entity0.ID_COLETA_ITEM, IdSku = ((int?)entity0.PRD_SKU_PRODUTO.ID_SKU) ?? default(int), QtdeColetada = (decimal)entity0.QTDE_COLETADA });
        }
        [StkColetaItensQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaItens> GetStkColetaItensByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaItensByEntitySearch"))
            {
                var result = new StkColetaItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkColetaItensByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        [StkColetaItensQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaItens> GetStkColetaItensNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaItensNoAssociations"))
            {
                var result = new StkColetaItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkColetaItensByEntitySearchNoAssociations(null, "");
        }
        /// <summary>
        /// Exposed as a read-only RIA Services query. It calls the core query with (null, ""), so
        /// it starts from all item rows.
        /// </summary>
        [StkColetaItensQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkColetaItens> GetStkColetaItens()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaItens"))
            {
                var result = new StkColetaItensQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkColetaItensByEntitySearchNoAssociations(null, "");
        }
        #endregion StkColetaItens (queries)
    }
}
