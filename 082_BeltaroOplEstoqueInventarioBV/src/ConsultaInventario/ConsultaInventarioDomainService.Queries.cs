/*
 * Serves the inventory-adjustment item view StkRomaneioAjusteItem of the inventory query service.
 * The core NoAssociations query builds an Entity SQL predicate from an optional serialized search
 * and an optional JSON search over STK_ROMANEIO_AJUSTE_ITEM. It then projects SKU, article,
 * adjustment and quantity columns. The by-search, no-argument and exposed methods authorize and
 * then delegate to it. The IsSecure flag set by a passed check lets the nested call skip its own
 * check.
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

namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario
{
    // Query methods of ConsultaInventarioDomainService that its screens, rules and feeds call and no piece of the service holds, written in the
    // shape of the module's generated ones (filter by serialized/JSON entity search, project the view from the columns
    // its EdmKey attributes name).
    public partial class ConsultaInventarioDomainService
    {
        #region StkRomaneioAjusteItem (queries)
        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearchNoAssociations(string serializedEntitySearch = null, string jEntitySearch = "")
        {
            // The inline rights check runs unless IsSecure is already set or the current operation
            // is this method itself. A denial throws DomainException; success sets IsSecure.
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemByEntitySearchNoAssociations"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            // A null or empty serialized search becomes an empty list and adds no condition.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string objectQuery = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioAjusteItem), true), ref objectQuery, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON predicate shares the parameters list with the serialized one and is
                // appended after " And " when both exist.
                string jObjectQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jObjectQuery.IsNullOrEmpty())
                    objectQuery += (objectQuery.IsNullOrEmpty() ? "" : " And ") + jObjectQuery;
            }
            // With no conditions, "true" is used so that the query keeps all adjustment items.
            if (objectQuery.IsNullOrEmpty())
                objectQuery = "true";
            // Missing SKU, article or adjustment links fall back to 0 through the nullable cast
            // plus default. A missing detail row leaves IdStkRomaneioAjusteItemDetalhe null.
            // SaldoFinal is filled from QTDE_CONTAGEM, while QtdeSaldo comes from QTDE_SALDO. The
            // two cost values stay nullable.
            return DbContext.STK_ROMANEIO_AJUSTE_ITEM.Where(objectQuery, parameters.ToArray()).Select(entity0 => new StkRomaneioAjusteItem { CodSku = entity0.PRD_SKU_PRODUTO.COD_SKU, DescSku = entity0.PRD_SKU_PRODUTO.DESC_SKU, IdArtigo = ((int?)entity0.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO) ?? default(int), IdSku = ((int?)entity0.PRD_SKU_PRODUTO.ID_SKU) ?? default(int), IdStkRomaneio = ((long?)entity0.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO) ?? default(long), IdStkRomaneioAjusteItem = (int)entity0.ID_STK_ROMANEIO_AJUSTE_ITEM, IdStkRomaneioAjusteItemDetalhe = (int?)entity0.STK_ROMANEIO_AJUSTE_DETALHE_LISTA.ID_STK_ROMANEIO_AJUSTE_ITEM, LxStatusInventario = ((Int16?)entity0.STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO) ?? default(Int16), QtdeSaldo = (decimal)entity0.QTDE_SALDO, SaldoFinal = (decimal)entity0.QTDE_CONTAGEM, ValorCusto = (decimal?)entity0.VALOR_CUSTO, ValorCustoImportado = (decimal?)entity0.VALOR_CUSTO_IMPORTADO });
        }
        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemByEntitySearch"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkRomaneioAjusteItemByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }
        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItemNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItemNoAssociations"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkRomaneioAjusteItemByEntitySearchNoAssociations(null, "");
        }
        /// <summary>
        /// This is the exposed read-only query. It passes (null, "") to the core query, so its base
        /// set is all adjustment items.
        /// </summary>
        [StkRomaneioAjusteItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioAjusteItem> GetStkRomaneioAjusteItem()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioAjusteItem"))
            {
                var result = new StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                IsSecure = true;
            }
            return GetStkRomaneioAjusteItemByEntitySearchNoAssociations(null, "");
        }
        #endregion StkRomaneioAjusteItem (queries)
    }
}
