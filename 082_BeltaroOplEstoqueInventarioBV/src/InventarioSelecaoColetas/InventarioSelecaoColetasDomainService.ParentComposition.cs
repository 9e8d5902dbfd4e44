/*
 * Serves the sector parent-composition view as an unexecuted query over STK_INVENTARIO_SETOR.
 * Every method starts with the same guard, which runs the sector query authorization by hand and
 * then sets the shared IsSecure flag. The searching and paged forms pass their arguments to the
 * NoAssociations method, the only one that builds the filter and the projection. The paged form
 * then orders and slices what that method returns.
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

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    // Query methods of InventarioSelecaoColetasDomainService that its screens, rules and feeds call and no piece of the service holds, written in the
    // shape of the module's generated ones (filter by serialized/JSON entity search, project the view from the columns
    // its EdmKey attributes name).
    public partial class InventarioSelecaoColetasDomainService
    {
        #region StkInventarioSetorParentComposition (queries)
        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The hand-run check is skipped in two cases: an earlier check on this instance
            // already passed, or authorization and service contexts exist and the running
            // operation has this method's own name. Any other call runs it here, such as a call
            // from another method while IsSecure is still false, or a call with no context.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations"))
            {
                var result = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A refusal throws before any query is built and leaves IsSecure false.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty string yields an empty list, so this source adds no condition.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The searches' fields are rewritten with the view type's filter data keys, and then
            // the filter text and its values are written into objectQuery and parameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkInventarioSetorParentComposition), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON search appends to the same parameters list, so both parts share the one
                // array handed to Where.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // With neither search, as in the call (null, ""), the filter is just true and every
            // sector row comes back.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // IdStkRomaneio goes through a nullable cast with ?? default, so a sector with no
            // STK_ROMANEIO_AJUSTE row gets 0 instead of null. NumeroContagens and NumeroSetor stay
            // nullable.
            return DbContext.STK_INVENTARIO_SETOR.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkInventarioSetorParentComposition { DescSetor = entity0.DESC_SETOR, IdInventarioSetor = (int)entity0.ID_INVENTARIO_SETOR, IdStkRomaneio = ((long?)entity0.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO) ?? default(long), LxStatusInventarioSetor = (short)entity0.LX_STATUS_INVENTARIO_SETOR, NumeroContagens = (short?)entity0.NUMERO_CONTAGENS, NumeroSetor = (short?)entity0.NUMERO_SETOR, ObsSetor = entity0.OBS_SETOR });
        }
        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkInventarioSetorParentComposition> GetStkInventarioSetorParentCompositionByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkInventarioSetorParentCompositionByEntitySearch"))
            {
                var result = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // If this guard ran its check, IsSecure is already true and the inner guard skips. If
            // this guard was skipped because this is the running operation, the inner guard still
            // checks, since its name differs.
            return GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        [StkInventarioSetorQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkInventarioSetorParentComposition> GetPagedStkInventarioSetorParentComposition(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedStkInventarioSetorParentComposition"))
            {
                var result = new StkInventarioSetorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // The OrderBy comes before Skip and Take because LINQ to Entities pages only sorted
            // input. For example, skip 20 and take 10 give the 21st to 30th sectors by
            // IdInventarioSetor.
            return GetStkInventarioSetorParentCompositionByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdInventarioSetor).Skip(skip).Take(take);
        }
        #endregion StkInventarioSetorParentComposition (queries)
    }
}
