/*
 * Four query operations of the domain service, all funnelled into SearchStkRomaneioItem, plus the
 * loader that fills an order line's receipts. SearchStkRomaneioItem checks authorization unless
 * the service is already marked secure, deserializes the search list, and turns it and the
 * optional JSON filter into one Entity SQL clause joined with And. It hands that clause to
 * StkRomaneioItem.OnSearchingReplacement and then OnSearching. GalralioPedidoItem.FillDetails
 * appends an equality search on its own IdGalralioPedidoItem, reserializes the list and calls
 * GetStkRomaneioItemByEntitySearchNoAssociations, so it goes through the same authorization path
 * and the view's field names.
 */
namespace Beltaro.Operacional.Compra.BV.ConsultaProdutosCompradosRecebidos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions.Dynamic;
    using Beltaro.Tools;

    public partial class ConsultaProdutosCompradosRecebidosDomainService
    {
        /// <summary>The receipts (stock slip items) matching the serialized search and the client's JSON filter.</summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SearchStkRomaneioItem("GetStkRomaneioItemByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return SearchStkRomaneioItem("GetStkRomaneioItemByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        /// <summary>
        /// The only one of the four exposed with [Query]; the other three carry [Ignore].
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItem()
        {
            return SearchStkRomaneioItem("GetStkRomaneioItem", null, null);
        }

        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneioItem> GetStkRomaneioItemNoAssociations()
        {
            return SearchStkRomaneioItem("GetStkRomaneioItemNoAssociations", null, null);
        }

        private IQueryable<StkRomaneioItem> SearchStkRomaneioItem(string operationName, string serializedEntitySearch, string jEntitySearch)
        {
            // The check runs when the service is not yet secure and either there is no
            // authorization context or the current operation differs from operationName; e.g.
            // FillDetails calling GetStkRomaneioItemByEntitySearchNoAssociations inside another
            // operation triggers it.
            if (!IsSecure && (AuthorizationContext == null || (ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name != operationName)))
            {
                var authInfo = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authInfo != AuthorizationResult.Allowed)
                    throw new DomainException(authInfo.ErrorMessage);
                // Marks this service instance as secure, so later searches on the same instance
                // skip the check.
                IsSecure = true;
            }
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQuery = string.Empty;
            var queryParameters = new List<ObjectParameter>();
            // The search list is passed with the view type, whose properties carry FilterDataKey
            // column names, and then fills entityQuery and queryParameters.
            EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(StkRomaneioItem), true).GetEntityQueryExpression(ref entityQuery, queryParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // Example: search clause A and JSON clause B give "A And B", and only B gives "B";
                // the JSON clause adds its parameters to the same queryParameters list.
                if (!jQuery.IsNullOrEmpty())
                    entityQuery += (entityQuery.IsNullOrEmpty() ? "" : " And ") + jQuery;
            }
            // The literal "true" is the no-filter marker that OnSearchingReplacement skips.
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";
            var result = StkRomaneioItem.OnSearchingReplacement(DbContext, entityQuery, queryParameters, entitySearchList);
            // associations is always false here, including for the operations whose names lack
            // NoAssociations.
            StkRomaneioItem.OnSearching(ref result, false, entitySearchList);
            return result;
        }
    }

    public partial class GalralioPedidoItem
    {
        /// <summary>
        /// Loads the receipts of this line (details "StkRomaneioItem", or all when null) when they are still empty: the
        /// stock slip items whose order line is this one, filtered further by the caller's searches; take &gt; 0 loads
        /// only the first take rows.
        /// </summary>
        public virtual void FillDetails(ConsultaProdutosCompradosRecebidosDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] details = null, int take = 0)
        {
            // Loads only when asked for (details null or containing "StkRomaneioItem") and when
            // the list is null or empty; a non-empty list is kept, so a second call with other
            // filters does not reload.
            if ((details == null || details.Contains("StkRomaneioItem")) && (StkRomaneioItemList == null || !StkRomaneioItemList.Any()))
            {
                var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                var entitySearch = new EntitySearch("StkRomaneioItem");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedidoItem"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdGalralioPedidoItem));
                // The line's own equality search is appended after the caller's searches, so their
                // conditions are kept alongside it.
                entitySearches.Add(entitySearch);
                var receipts = context.GetStkRomaneioItemByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches), jEntitySearch);
                // Example: take 10 keeps the first 10 rows in the query's order, and take 0 or
                // below loads all; ToList runs the query here.
                StkRomaneioItemList = (take > 0 ? receipts.Take(take) : receipts).ToList();
            }
        }
    }
}
