/*
 * Serves the read queries for store assortments and their SKU lines; each public query is checked
 * by AuthorizeQuery, then either delegates to the assortment search overload or goes through
 * QueryStkLojaSortimentoSku. Client filters arrive as a serialized EntitySearch list plus a JSON
 * filter, which ViewQueryExpression merges into one Entity SQL where clause with a shared
 * parameter list. The SKU queries project table rows onto view types and return unexecuted
 * IQueryable results, so callers can still add sorting and paging. IsSecure is shared state: once
 * any check passes, later queries on the same instance skip authorization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.SugestaoCompra
{
    // The queries of the purchase suggestion screen that its controllers, its report and its
    // views call and the generated service does not hold: the assortment head with associations
    // and by search, and the assortment's SKU lines (plain and with their head's columns).
    public partial class SugestaoCompraDomainService
    {
        /// <summary>
        /// Runs the given check and throws a DomainException carrying its message unless the result
        /// is Allowed. The check is skipped when IsSecure is already set, or when the service
        /// context names operationName as the operation in progress.
        /// </summary>
        private void AuthorizeQuery(string operationName, Func<AuthorizationResult> authorize)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != operationName))
            {
                AuthorizationResult result = authorize();
                if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                // Set after a pass and never cleared here, so every later query on this instance,
                // whatever its operation, skips the check.
                IsSecure = true;
            }
        }

        // The Entity SQL clause of a search on the view type: the client's filters (minus the
        // excluded ones) mapped to their FilterDataKey, and the JSON filter.
        private string ViewQueryExpression(Type viewType, string serializedEntitySearch, string jEntitySearch, List<ObjectParameter> parameters)
        {
            // A null or empty serialized search yields an empty list, so no clause comes from it.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = String.Empty;
            // Excluded filters are adjusted first. The remaining fields are then mapped to the
            // view type's FilterDataKey and appended into whereClause and parameters.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, viewType, true), ref whereClause, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter adds its parameters to the same list. Example: filters giving A
                // and a JSON clause B produce "A And B", while B alone yields "B".
                var jClause = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!jClause.IsNullOrEmpty()) whereClause += (whereClause.IsNullOrEmpty() ? "" : " And ") + jClause;
            }
            // With no filter at all, "true" keeps the dynamic Where valid and matching every row.
            return whereClause.IsNullOrEmpty() ? "true" : whereClause;
        }

        [StkLojaSortimentoQueryCustomAuthorizationAutoAttribute]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimento()
        {
            // Delegates with no search, so all assortment heads come back, after the same check as
            // the search overload.
            AuthorizeQuery("GetStkLojaSortimento", () => new StkLojaSortimentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetStkLojaSortimentoByEntitySearchNoAssociations(null, "");
        }

        [StkLojaSortimentoQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            AuthorizeQuery("GetStkLojaSortimentoByEntitySearch", () => new StkLojaSortimentoQueryCustomAuthorizationAutoAttribute().Authorize(this));
            return GetStkLojaSortimentoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore]
        public IQueryable<StkLojaSortimento> GetStkLojaSortimentoByEntitySearchNoAssociations()
        {
            // Carries no authorization attribute and makes no AuthorizeQuery call before
            // delegating.
            return GetStkLojaSortimentoByEntitySearchNoAssociations(null, "");
        }

        /// <summary>
        /// Shared body of the four plain SKU queries. operationName only feeds the authorization
        /// check, and all four build the same projection.
        /// </summary>
        private IQueryable<StkLojaSortimentoSku> QueryStkLojaSortimentoSku(string operationName, string serializedEntitySearch, string jEntitySearch)
        {
            AuthorizeQuery(operationName, () => new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var parameters = new List<ObjectParameter>();
            string whereClause = ViewQueryExpression(typeof(StkLojaSortimentoSku), serializedEntitySearch, jEntitySearch, parameters);
            // Product code and description come through the PRD_SKU_PRODUTO navigation, and the
            // update date is cast to nullable to fit the view type. Nothing runs until the caller
            // enumerates.
            return DbContext.STK_LOJA_SORTIMENTO_SKU.Where(whereClause, parameters.ToArray()).Select(entity => new StkLojaSortimentoSku()
            {
                CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                DataAtualizacao = (DateTime?)entity.DATA_ATUALIZACAO,
                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                IdLojaSortimento = entity.ID_LOJA_SORTIMENTO,
                IdLojaSortimentoSku = entity.ID_LOJA_SORTIMENTO_SKU,
                IdSku = entity.ID_SKU,
                QtdeIdeal = entity.QTDE_IDEAL,
                QtdeMaximo = entity.QTDE_MAXIMO,
                QtdeMinimo = entity.QTDE_MINIMO
            });
        }

        [StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSku()
        {
            return QueryStkLojaSortimentoSku("GetStkLojaSortimentoSku", null, "");
        }

        [StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuNoAssociations()
        {
            // Returns the same rows as GetStkLojaSortimentoSku; only the operation name passed to
            // the check differs.
            return QueryStkLojaSortimentoSku("GetStkLojaSortimentoSkuNoAssociations", null, "");
        }

        [StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearch(String serializedEntitySearch, String jEntitySearch = "")
        {
            return QueryStkLojaSortimentoSku("GetStkLojaSortimentoSkuByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<StkLojaSortimentoSku> GetStkLojaSortimentoSkuByEntitySearchNoAssociations(String serializedEntitySearch = null, String jEntitySearch = "")
        {
            return QueryStkLojaSortimentoSku("GetStkLojaSortimentoSkuByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        // One page of SKU lines in key order.
        [StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<StkLojaSortimentoSku> GetPagedStkLojaSortimentoSku(String serializedEntitySearch, Int32 skip, Int32 take, String jEntitySearch = "")
        {
            // Ordering comes before Skip because LINQ to Entities needs a sorted query to page.
            // With skip 20 and take 10, this returns the 21st to 30th lines by key.
            return QueryStkLojaSortimentoSku("GetPagedStkLojaSortimentoSku", serializedEntitySearch, jEntitySearch).OrderBy(r => r.IdLojaSortimentoSku).Skip(skip).Take(take);
        }

        // The SKU lines with their assortment's columns; the calculation settings carry the
        // defaults the assortment head carries.
        [StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute]
        [Ignore]
        public IQueryable<StkLojaSortimentoSkuParentComposition> GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations(String serializedEntitySearch = null, String jEntitySearch = "")
        {
            // Repeats the check and filtering of QueryStkLojaSortimentoSku because its projection
            // targets a different view type.
            AuthorizeQuery("GetStkLojaSortimentoSkuParentCompositionByEntitySearchNoAssociations", () => new StkLojaSortimentoSkuQueryCustomAuthorizationAutoAttribute().Authorize(this));
            var parameters = new List<ObjectParameter>();
            string whereClause = ViewQueryExpression(typeof(StkLojaSortimentoSkuParentComposition), serializedEntitySearch, jEntitySearch, parameters);
            // Head columns come through the STK_LOJA_SORTIMENTO navigation. The calculation fields
            // are constants, not read from any table: method 0, projection factor 1, both sales
            // periods start and end at the current time, and every count and flag is zero or
            // false.
            return DbContext.STK_LOJA_SORTIMENTO_SKU.Where(whereClause, parameters.ToArray()).Select(entity => new StkLojaSortimentoSkuParentComposition()
            {
                CodSku = entity.PRD_SKU_PRODUTO.COD_SKU,
                DataAtualizacao = (DateTime?)entity.DATA_ATUALIZACAO,
                DescSku = entity.PRD_SKU_PRODUTO.DESC_SKU,
                IdLojaSortimento = entity.ID_LOJA_SORTIMENTO,
                IdLojaSortimentoSku = entity.ID_LOJA_SORTIMENTO_SKU,
                IdSku = entity.ID_SKU,
                QtdeIdeal = entity.QTDE_IDEAL,
                QtdeMaximo = entity.QTDE_MAXIMO,
                QtdeMinimo = entity.QTDE_MINIMO,
                DescLojaSortimento = entity.STK_LOJA_SORTIMENTO.DESC_LOJA_SORTIMENTO,
                IdLojaAgrupamento = entity.STK_LOJA_SORTIMENTO.ID_LOJA_AGRUPAMENTO,
                Obs = entity.STK_LOJA_SORTIMENTO.OBS,
                MetodoCalculo = 0,
                FatorProjecao = 1,
                PeriodoVenda1Fim = DateTime.Now,
                PeriodoVenda1Inicio = DateTime.Now,
                PeriodoVenda2Fim = DateTime.Now,
                PeriodoVenda2Inicio = DateTime.Now,
                CoberturaDias = 0,
                SomenteProdutosVenda = false,
                ValidarEstoqueMaximo = false,
                ValidarEstoqueMinimo = false,
                DescartarPedidosAtrasados = false,
                DescartarPedPostPrazo = false,
                DiasAtrasoPedido = 0,
                DiasEntregaPedido = 0
            });
        }
    }
}
