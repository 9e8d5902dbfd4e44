/*
 * Exposes queries and insert, update and delete operations for StkRomaneio and StkRomaneioItem
 * entities on the domain service. Every operation first runs its matching authorization attribute
 * by hand, unless IsSecure is already set or the call is the service's current operation with an
 * authorization context present. A successful check sets IsSecure, so later calls on the same
 * service instance skip authorization. The two query methods turn a serialized search list and an
 * optional second expression into one Entity SQL filter string with a shared parameter list, then
 * hand it to the entity's OnSearchingReplacement. Item writes are skipped when their parent
 * romaneio is being deleted in the same change set.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioConsulta
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class RomaneioConsultaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns StkRomaneio rows matching the combined filter built from serializedEntitySearch
        /// and jEntitySearch; with both empty, every row matches.
        /// </summary>
        [StkRomaneioQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneio> GetPagedStkRomaneio(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // The manual check runs when IsSecure is false and the method is not the current
            // service operation, or the context needed to decide that is null; for example, a call
            // from another operation's code.
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || this.ServiceContext.Operation.Name != "GetPagedStkRomaneio"))
            {
                var authorizationResult = new StkRomaneioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    // A refused authorization aborts the call before any filter is built.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // IsSecure stays set on this instance, so any later operation here skips its own
                // check.
                IsSecure = true;
            }
            // An empty or null string gives an empty search list instead of deserializing.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filterClause = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            // Excluded filters from GetExcludedFilters are applied to the list in place before
            // conversion, so the original list passed on at the end carries them too.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            // The converted list feeds the filter string, while the unconverted entitySearch is
            // what OnSearchingReplacement receives; the cast throws InvalidCastException if
            // another collection type comes back.
            var tmpEntitySearch = ((List<EntitySearch>)EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkRomaneio), true));
            // Writes the Entity SQL condition into filterClause and appends its parameters to
            // objectParameters, which the second expression later extends.
            tmpEntitySearch.GetEntityQueryExpression(ref filterClause, objectParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Shares objectParameters with the first builder, so parameters from both parts
                // end up in one list for the final query.
                string jFilterClause = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!jFilterClause.IsNullOrEmpty())
                {
                    // Joins the parts with " And ": a first clause X and a second clause Y give "X
                    // And Y"; an empty first clause gives just "Y".
                    filterClause = filterClause + ((filterClause.IsNullOrEmpty()) ? "" : " And ") + jFilterClause;
                }
            }
            if (filterClause.IsNullOrEmpty())
            {
                // A literal true keeps the where clause valid when no condition was produced,
                // matching all rows.
                filterClause = "true";
            }
            // The identity Select leaves the result as the IQueryable from OnSearchingReplacement,
            // still deferred until enumerated.
            return StkRomaneio.OnSearchingReplacement(DbContext, filterClause, objectParameters, entitySearch).Select(entity0 => entity0);
        }
        /// <summary>
        /// Same filter pipeline as the romaneio query, with StkRomaneioItem as the entity type for
        /// key conversion and search.
        /// </summary>
        [StkRomaneioItemQueryCustomAuthorizationAuto]
        [IgnoreAttribute()]
        public IQueryable<StkRomaneioItem> GetPagedStkRomaneioItem(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || this.ServiceContext.Operation.Name != "GetPagedStkRomaneioItem"))
            {
                var authorizationResult = new StkRomaneioItemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filterClause = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            // Must precede conversion so excluded filters do not reach the generated clause.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var tmpEntitySearch = ((List<EntitySearch>)EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(StkRomaneioItem), true));
            tmpEntitySearch.GetEntityQueryExpression(ref filterClause, objectParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jFilterClause = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, objectParameters);
                if (!jFilterClause.IsNullOrEmpty())
                {
                    filterClause = filterClause + ((filterClause.IsNullOrEmpty()) ? "" : " And ") + jFilterClause;
                }
            }
            // Without this fallback an empty clause would reach OnSearchingReplacement.
            if (filterClause.IsNullOrEmpty())
            {
                filterClause = "true";
            }
            return StkRomaneioItem.OnSearchingReplacement(DbContext, filterClause, objectParameters, entitySearch).Select(entity0 => entity0);
        }
        /// <summary>
        /// Applies a modified romaneio to DbContext as an update, with no parent entity.
        /// </summary>
        [StkRomaneioUpdateCustomAuthorizationAuto]
        [UpdateAttribute()]
        public void UpdateStkRomaneio(StkRomaneio entity)
        {
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || this.ServiceContext.Operation.Name != "UpdateStkRomaneio"))
            {
                var authorizationResult = new StkRomaneioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
            // The parent argument is null because a romaneio is the top of this pair.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }
        /// <summary>
        /// Adds a new romaneio to DbContext through ApplyChanges with the Insert operation.
        /// </summary>
        [StkRomaneioInsertCustomAuthorizationAuto]
        [InsertAttribute()]
        public void InsertStkRomaneio(StkRomaneio entity)
        {
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || this.ServiceContext.Operation.Name != "InsertStkRomaneio"))
            {
                var authorizationResult = new StkRomaneioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }
        /// <summary>
        /// Marks the romaneio for removal via ApplyChanges with the Delete operation.
        /// </summary>
        [StkRomaneioDeleteCustomAuthorizationAuto]
        [DeleteAttribute()]
        public void DeleteStkRomaneio(StkRomaneio entity)
        {
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || this.ServiceContext.Operation.Name != "DeleteStkRomaneio"))
            {
                var authorizationResult = new StkRomaneioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
        /// <summary>
        /// Updates an item under its romaneio, unless that romaneio is being deleted in the same
        /// change set.
        /// </summary>
        [StkRomaneioItemUpdateCustomAuthorizationAuto]
        [UpdateAttribute()]
        public void UpdateStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || this.ServiceContext.Operation.Name != "UpdateStkRomaneioItem"))
            {
                var authorizationResult = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
            // The write goes ahead when the item has no parent, when there is no change set, or
            // when the parent's operation is anything but Delete.
            if (!((entity.StkRomaneio != null) && (this.ChangeSet != null) && (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete)))
            {
                // The parent romaneio is passed so ApplyChanges can attach the item under it.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
            }
        }
        /// <summary>
        /// Inserts an item with the same parent-deletion guard as the item update.
        /// </summary>
        [StkRomaneioItemInsertCustomAuthorizationAuto]
        [InsertAttribute()]
        public void InsertStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || this.ServiceContext.Operation.Name != "InsertStkRomaneioItem"))
            {
                var authorizationResult = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
            // An item inserted alongside a romaneio deleted in the same submit is ignored instead
            // of being added.
            if (!((entity.StkRomaneio != null) && (this.ChangeSet != null) && (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete)))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
            }
        }
        /// <summary>
        /// Deletes an item with the same parent-deletion guard as the item update.
        /// </summary>
        [StkRomaneioItemDeleteCustomAuthorizationAuto]
        [DeleteAttribute()]
        public void DeleteStkRomaneioItem(StkRomaneioItem entity)
        {
            if (!IsSecure && ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || this.ServiceContext.Operation.Name != "DeleteStkRomaneioItem"))
            {
                var authorizationResult = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                IsSecure = true;
            }
            // When the parent romaneio is itself being deleted in this change set, this item
            // delete is skipped and the parent's delete is left to handle it.
            if (!((entity.StkRomaneio != null) && (this.ChangeSet != null) && (this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete)))
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
            }
        }
    }
}
