/*
 * Serves the StkColetaParentComposition view, which holds only a collection's id and its sector's
 * id, read from STK_COLETA. The search method turns a serialized list of EntitySearch conditions
 * and an optional JSON filter into one Entity SQL predicate with one shared parameter list. The
 * other two methods delegate to it, one unchanged and one with sorting and paging added. Every
 * method is guarded by the StkColeta query authorization attribute, which it runs directly while
 * the instance is not yet marked secure.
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

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    // Query methods of DefinicaoInventarioDomainService that its screens, rules and feeds call and no piece of the service holds, written in the
    // shape of the module's generated ones (filter by serialized/JSON entity search, project the view from the columns
    // its EdmKey attributes name).
    public partial class DefinicaoInventarioDomainService
    {
        #region StkColetaParentComposition (queries)
        [StkColetaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaParentComposition> GetStkColetaParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaParentCompositionByEntitySearchNoAssociations"))
            {
                var result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty serialized search becomes an empty list, which contributes no
            // condition.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The conditions are rewritten for this view type before the Entity SQL text is built.
            // objectQuery is filled through ref and the values go into parameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkColetaParentComposition), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter writes its values into the same parameter list, and its text is
                // joined to the first part with And.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // With neither filter present, the predicate is the literal true, so every row is
            // returned.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // The sector id is cast to int?, so a collection with no sector gives null for it.
            return DbContext.STK_COLETA.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkColetaParentComposition { IdColeta = (int)entity0.ID_COLETA, IdInventarioSetor = (int?)entity0.STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR });
        }
        [StkColetaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaParentComposition> GetStkColetaParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkColetaParentCompositionByEntitySearch"))
            {
                var result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkColetaParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        [StkColetaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkColetaParentComposition> GetPagedStkColetaParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedStkColetaParentComposition"))
            {
                var result = new StkColetaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Sorted by IdColeta before paging, so skip 40 and take 20 give the 41st to 60th
            // matching collections.
            return GetStkColetaParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdColeta).Skip(skip).Take(take);
        }
        #endregion StkColetaParentComposition (queries)
    }
}
