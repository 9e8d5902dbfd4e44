/*
 * Builds read-only queries over the packing list item table and the adjustment item table,
 * projected into the StkRomaneioItem and StkRomaneioAjusteItemAux views; the queries are returned
 * unexecuted. For each of the two entities, one core ...ByEntitySearchNoAssociations method does
 * the work. It checks authorization, merges a serialized EntitySearch list and an optional JSON
 * search into one Entity SQL filter with a shared parameter list, and projects the matching rows.
 * The other three methods of that entity run the same check and then delegate to the core method,
 * either passing the searches through or asking for every row. The IsSecure flag on the service
 * instance links the checks: once one passes, later calls on that instance skip it.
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

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    // Query methods of InventarioAjusteItensDomainService that its screens, rules and feeds call and no piece of the service holds, written in the
    // shape of the module's generated ones (filter by serialized/JSON entity search, project the view from the columns
    // its EdmKey attributes name).
    public partial class InventarioAjusteItensDomainService
    {
        #region StkRomaneioItem (queries)
        /// <summary>
        /// Core query for StkRomaneioItem. Both search arguments are optional, and with null and ""
        /// it returns every row. It is marked Ignore, so it is not a domain operation of its own;
        /// the wrappers below reach it by a direct call.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The check runs only while IsSecure is false and the running service operation is not
            // this method by name; a missing AuthorizationContext, ServiceContext or Operation
            // also forces it. When a wrapper calls in after its own check has passed, IsSecure is
            // already true and this check is skipped.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemByEntitySearchNoAssociations"))
            {
                var result = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied result stops the call with a DomainException carrying the attribute's
                // message, before any query is built.
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // The flag lives on the instance, not on the call, so nested calls and later calls
                // on this service skip the check.
                IsSecure = true;
            }
            // A null or empty string yields an empty list, so this part of the filter adds
            // nothing.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Field keys named in the searches are mapped to the StkRomaneioItem filter data keys.
            // GetEntityQueryExpression then writes the Entity SQL text into objectQuery and adds
            // its values to parameters.
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioItem), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON search is translated against the EDM into the same parameter list, so
                // both parts of the filter share one set of parameters.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // The two parts are joined with And only when both exist. With A from the
                // serialized search and B from the JSON search the filter is "A And B"; with only
                // B it is just "B".
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // With no search at all the filter becomes "true", which keeps the Where valid and
            // matches every row.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Related-row ids are cast to nullable and then coalesced. An item whose SKU, deposit
            // or packing list row is missing therefore gets 0 in IdSku, IdStkDeposito or
            // IdStkRomaneio instead of breaking materialization. CodSku and DescSku stay null in
            // that case.
            return DbContext.STK_ROMANEIO_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkRomaneioItem { CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, IdSku = ((int?)entity0.PRD_SKU_PRODUTO.ID_SKU) ?? default(int), IdStkDeposito = ((int?)entity0.STK_DEPOSITO.ID_STK_DEPOSITO) ?? default(int), IdStkRomaneio = ((long?)entity0.STK_ROMANEIO.ID_STK_ROMANEIO) ?? default(long), IdStkRomaneioItem = (long)entity0.ID_STK_ROMANEIO_ITEM, LxFatorStkMovQtde = (int)entity0.LX_FATOR_STK_MOV_QTDE, LxFatorStkMovValor = (int)entity0.LX_FATOR_STK_MOV_VALOR, QtdeRomaneioItem = (decimal)entity0.QTDE_ROMANEIO_ITEM });
        }
        /// <summary>
        /// Pass-through for callers that hold a serialized search: after its own check it hands
        /// both searches unchanged to the core method.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemByEntitySearch"))
            {
                var result = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkRomaneioItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItemNoAssociations"))
            {
                var result = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // null and "" give the core method no filter, so this returns every StkRomaneioItem
            // row.
            return GetStkRomaneioItemByEntitySearchNoAssociations(null, "");
        }
        /// <summary>
        /// This is the only StkRomaneioItem method exposed as a client query, and HasSideEffects =
        /// false marks it as read-only. It returns every row, unfiltered.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioItem"))
            {
                var result = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkRomaneioItemByEntitySearchNoAssociations(null, "");
        }
        #endregion StkRomaneioItem (queries)
        #region StkRomaneioAjusteItemAux (queries)
        /// <summary>
        /// Core query for StkRomaneioAjusteItemAux. It is built the same way as the StkRomaneioItem
        /// one: optional serialized and JSON searches, field keys mapped for this view type, and
        /// "true" when neither search yields a filter.
        /// </summary>
        [StkRomaneioAjusteItemAuxQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations"))
            {
                var result = new StkRomaneioAjusteItemAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioAjusteItemAux), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Most columns come through the adjustment's header two hops away (item →
            // STK_ROMANEIO_AJUSTE → STK_ROMANEIO). When a hop is missing, DataStkMov falls back to
            // DateTime's default, and IdGpecon, IdStkDeposito and IdStkRomaneio fall back to 0.
            // ValorCusto is kept nullable, so a missing cost stays null rather than 0.
            return DbContext.STK_ROMANEIO_AJUSTE_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkRomaneioAjusteItemAux { CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, DataStkMov = ((DateTime?)entity0.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.DATA_STK_MOV) ?? default(DateTime), DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, IdGpecon = ((Int32?)entity0.STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_GRUPO_ECONOMICO.ID_GPECON) ?? default(Int32), IdSku = ((Int32?)entity0.PRD_SKU_PRODUTO.ID_SKU) ?? default(Int32), IdStkDeposito = ((Int32?)entity0.STK_ROMANEIO_AJUSTE.STK_DEPOSITO.ID_STK_DEPOSITO) ?? default(Int32), IdStkRomaneio = ((Int64?)entity0.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO) ?? default(Int64), IdStkRomaneioAjusteItem = (Int32)entity0.ID_STK_ROMANEIO_AJUSTE_ITEM, JustificativaAjuste = entity0.JUSTIFICATIVA_AJUSTE, QtdeContagem = (Decimal)entity0.QTDE_CONTAGEM, QtdeSaldo = (Decimal)entity0.QTDE_SALDO, ValorCusto = (Decimal?)entity0.VALOR_CUSTO });
        }
        /// <summary>
        /// Pass-through to the core method with both searches unchanged.
        /// </summary>
        [StkRomaneioAjusteItemAuxQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAuxByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemAuxByEntitySearch"))
            {
                var result = new StkRomaneioAjusteItemAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        [StkRomaneioAjusteItemAuxQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAuxNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemAuxNoAssociations"))
            {
                var result = new StkRomaneioAjusteItemAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // Returns every row through the core method, with no filter.
            return GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(null, "");
        }
        /// <summary>
        /// Client-facing read-only query for the auxiliary view; like GetStkRomaneioItem, it
        /// returns every row.
        /// </summary>
        [StkRomaneioAjusteItemAuxQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioAjusteItemAux> GetStkRomaneioAjusteItemAux()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemAux"))
            {
                var result = new StkRomaneioAjusteItemAuxQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkRomaneioAjusteItemAuxByEntitySearchNoAssociations(null, "");
        }
        #endregion StkRomaneioAjusteItemAux (queries)
    }
}
