/*
 * Serves a domain service over the romaneio stock tables with two counting queries and a set of
 * insert, update and delete handlers. The counting methods turn a serialized list of search
 * criteria into a string filter with positional parameters, run it against one table through
 * DbContext and return how many rows match. Each change handler first passes an authorization gate
 * that may evaluate its custom authorization attribute by hand and then sets the shared IsSecure
 * flag, so later handlers on the same instance skip their gate. Handlers for items, item relations
 * and the two note tables then pass the entity to ApplyChanges with its parent, but skip it when
 * that parent is being deleted in the same change set.
 */
#region using
using Beltaro.Data;
using Beltaro.Documento.BM;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
#endregion

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns how many STK_ROMANEIO_LOG rows match the serialized search; IgnoreAttribute
        /// keeps it from being exposed as a domain operation, so it is reached only by direct
        /// calls.
        /// </summary>
        [IgnoreAttribute()]
        public int GetStkRomaneioLogCounting(string serializedEntitySearch)
        {

            // An empty payload gives an empty search list, which later yields no filter text and
            // therefore the match-all expression below.
            List<EntitySearch> searchList = !serializedEntitySearch.IsNullOrEmpty()
                ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
                : new List<EntitySearch>();

            // filterExpression is filled through the ref argument, and parameters collects the
            // values its placeholders refer to; the two must stay in step because the array is
            // passed positionally to Where.
            string filterExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Runs first so the criteria named by GetExcludedFilters are adjusted before field
            // names are rewritten; it acts on searchList itself, since no result is kept.
            EntitySearch.AdjustExcludedFilters(searchList, GetExcludedFilters());
            // Maps search fields to the filter keys of StkRomaneioLog; the returned list replaces
            // the old one, so the next step sees only the rewritten criteria.
            searchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(StkRomaneioLog), true);
            // Builds the string predicate and its parameter list from the adjusted criteria, which
            // is why it must come after the two calls above.
            DbContextExtensions.GetEntityQueryExpression(searchList, ref filterExpression, parameters);

            // With no criteria the expression would be empty, so "true" gives the string-based
            // Where a predicate that matches every row, and the count becomes the table's full row
            // count.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            // Each filtered log row is paired with its STK_ROMANEIO navigation, but the final
            // Select replaces that pair with a constant.
            var query1 = DbContext
                .STK_ROMANEIO_LOG.Where(filterExpression, parameters.ToArray())
                .Select(c => new
                {
                    entity = c,
                    entityAl1 = c.STK_ROMANEIO
                });

            // Counting a constant 1 per row keeps the count as a query over the filtered rows, so
            // no log entity is materialized.
            return query1.Select(item => 1).Count();
        }

        /// <summary>
        /// Same pipeline as the log count, applied to STK_ROMANEIO_NF_PAGAMENTO and also hidden
        /// from domain operations by IgnoreAttribute.
        /// </summary>
        [IgnoreAttribute()]
        public int GetStkRomaneioNfPagamentoCounting(string serializedEntitySearch)
        {

            // An empty payload again starts with no criteria and ends in the match-all filter.
            List<EntitySearch> searchList = !serializedEntitySearch.IsNullOrEmpty()
                ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch)
                : new List<EntitySearch>();

            string filterExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchList, GetExcludedFilters());
            // StkRomaneioNfPagamento is the type whose filter keys the fields are mapped to,
            // matching the table queried below.
            searchList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(StkRomaneioNfPagamento), true);
            DbContextExtensions.GetEntityQueryExpression(searchList, ref filterExpression, parameters);

            // Same fallback: with no criteria the count covers every payment row.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            var query1 = DbContext
                .STK_ROMANEIO_NF_PAGAMENTO.Where(filterExpression, parameters.ToArray())
                .Select(c => new
                {
                    entity = c,
                    entityAl1 = c.STK_ROMANEIO
                });

            // The count runs over the filtered payment rows; the STK_ROMANEIO pairing does not
            // change what is counted once it is replaced by the constant.
            return query1.Select(item => 1).Count();

        }

        /// <summary>
        /// Applies an update to a romaneio header after the authorization gate; unlike the child
        /// handlers it passes no parent and makes no change-set check.
        /// </summary>
        [Update()]
        [StkRomaneioUpdateCustomAuthorizationAuto]
        public void UpdateStkRomaneio(StkRomaneio entity)
        {

            // The gate runs only when IsSecure is still false and either no AuthorizationContext
            // exists or the current operation is not named UpdateStkRomaneio. Example: inside an
            // UpdateStkRomaneio operation with a context present the condition is false and the
            // attribute is not evaluated here; reached from another operation, it is.
            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "UpdateStkRomaneio"))
            )
            {
                // A fresh instance of the same attribute that decorates the method is authorized
                // against this service.
                var authorizationResult = new StkRomaneioUpdateCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                // Any result other than Allowed throws with that result's message before
                // ApplyChanges, so a denied call leaves DbContext untouched.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marks the whole service instance as authorized, so every later handler on it
                // skips its own gate, whatever entity type it serves.
                this.IsSecure = true;
            }

            // Passes the header to ApplyChanges as an update, with no parent argument.
            entity.ApplyChanges(this.DbContext, operation: ChangeOperation.Update);

        }

        /// <summary>
        /// Insert counterpart for the header; the gate compares against the name InsertStkRomaneio.
        /// </summary>
        [Insert()]
        [StkRomaneioInsertCustomAuthorizationAuto]
        public void InsertStkRomaneio(StkRomaneio entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "InsertStkRomaneio"))
            )
            {
                var authorizationResult = new StkRomaneioInsertCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Once set, the flag also lets later item and note handlers on this instance skip
                // their gates.
                this.IsSecure = true;
            }

            // Reached only after the gate passes or is skipped; the header is applied as an insert
            // with no parent.
            entity.ApplyChanges(this.DbContext, operation: ChangeOperation.Insert);

        }

        /// <summary>
        /// Delete counterpart for the header; its own ChangeOperation.Delete is what the child
        /// handlers below look for in the change set.
        /// </summary>
        [Delete()]
        [StkRomaneioDeleteCustomAuthorizationAuto]
        public void DeleteStkRomaneio(StkRomaneio entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "DeleteStkRomaneio"))
            )
            {
                var authorizationResult = new StkRomaneioDeleteCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                // A denial throws here, before the delete is applied.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // The header delete is applied regardless of its children; the child handlers decide
            // for themselves whether to apply.
            entity.ApplyChanges(this.DbContext, operation: ChangeOperation.Delete);

        }

        /// <summary>
        /// Updates a romaneio item after the gate, then applies it only when its parent header is
        /// not being deleted.
        /// </summary>
        [Update()]
        [StkRomaneioItemUpdateCustomAuthorizationAuto]
        public void UpdateStkRomaneioItem(StkRomaneioItem entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "UpdateStkRomaneioItem"))
            )
            {
                var authorizationResult = new StkRomaneioItemUpdateCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // The entity is applied unless all three hold: a StkRomaneio parent is set, a
            // ChangeSet exists, and that parent's operation in it is Delete. Example: a submit
            // that deletes a romaneio and updates one of its items leaves the item update
            // unapplied here; an item with no parent attached is applied.
            if (
                !(
                    !entity.StkRomaneio.IsNull()
                    && !ChangeSet.IsNull()
                    && ChangeSet.GetChangeOperation(entity.StkRomaneio) ==
                    ChangeOperation.Delete
                )
            )
            {
                // The parent StkRomaneio is passed as the last argument, so ApplyChanges receives
                // the item together with its header.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
            }

        }

        /// <summary>
        /// Insert counterpart for items, gated on the name InsertStkRomaneioItem.
        /// </summary>
        [Insert()]
        [StkRomaneioItemInsertCustomAuthorizationAuto]
        public void InsertStkRomaneioItem(StkRomaneioItem entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "InsertStkRomaneioItem"))
            )
            {
                var authorizationResult = new StkRomaneioItemInsertCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Same parent test: an item inserted under a romaneio that the change set deletes is
            // not applied.
            if (
                !(
                    !entity.StkRomaneio.IsNull()
                    && !ChangeSet.IsNull()
                    && ChangeSet.GetChangeOperation(entity.StkRomaneio) ==
                    ChangeOperation.Delete
                )
            )
            {
                // Applied as an insert under its header.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
            }

        }

        /// <summary>
        /// Delete counterpart for items, gated on the name DeleteStkRomaneioItem.
        /// </summary>
        [Delete()]
        [StkRomaneioItemDeleteCustomAuthorizationAuto]
        public void DeleteStkRomaneioItem(StkRomaneioItem entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "DeleteStkRomaneioItem"))
            )
            {
                var authorizationResult = new StkRomaneioItemDeleteCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // When the header itself is being deleted, the item's own delete does nothing here,
            // leaving only the header delete applied by this service.
            if (
                !(
                    !entity.StkRomaneio.IsNull()
                    && !ChangeSet.IsNull()
                    && ChangeSet.GetChangeOperation(entity.StkRomaneio) ==
                    ChangeOperation.Delete
                )
            )
            {
                // Otherwise the item is applied as a delete under its header.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
            }

        }

        /// <summary>
        /// Updates an item relation; its parent is the StkRomaneioItem, one level below the header.
        /// </summary>
        [Update()]
        [StkRomaneioItemRelacaoUpdateCustomAuthorizationAuto]
        public void UpdateStkRomaneioItemRelacao(StkRomaneioItemRelacao entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "UpdateStkRomaneioItemRelacao"))
            )
            {
                var authorizationResult = new StkRomaneioItemRelacaoUpdateCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // The parent tested is the StkRomaneioItem, not the romaneio. Example: deleting an
            // item and updating one of its relations in one submit leaves this update unapplied.
            if (
                !(
                    !entity.StkRomaneioItem.IsNull()
                    && !ChangeSet.IsNull()
                    && ChangeSet.GetChangeOperation(entity.StkRomaneioItem) ==
                    ChangeOperation.Delete
                )
            )
            {
                // The owning item is passed as the parent argument.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkRomaneioItem);
            }

        }

        /// <summary>
        /// Insert counterpart for item relations, gated on the name InsertStkRomaneioItemRelacao.
        /// </summary>
        [Insert()]
        [StkRomaneioItemRelacaoInsertCustomAuthorizationAuto]
        public void InsertStkRomaneioItemRelacao(StkRomaneioItemRelacao entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "InsertStkRomaneioItemRelacao"))
            )
            {
                var authorizationResult = new StkRomaneioItemRelacaoInsertCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // A relation inserted under an item that the change set deletes is not applied.
            if (
                !(
                    !entity.StkRomaneioItem.IsNull()
                    && !ChangeSet.IsNull()
                    && ChangeSet.GetChangeOperation(entity.StkRomaneioItem) ==
                    ChangeOperation.Delete
                )
            )
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkRomaneioItem);
            }

        }

        /// <summary>
        /// Delete counterpart for item relations, gated on the name DeleteStkRomaneioItemRelacao.
        /// </summary>
        [Delete()]
        [StkRomaneioItemRelacaoDeleteCustomAuthorizationAuto]
        public void DeleteStkRomaneioItemRelacao(StkRomaneioItemRelacao entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "DeleteStkRomaneioItemRelacao"))
            )
            {
                var authorizationResult = new StkRomaneioItemRelacaoDeleteCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // When the owning item is being deleted in the same change set, this call has no
            // effect.
            if (
                !(
                    !entity.StkRomaneioItem.IsNull()
                    && !ChangeSet.IsNull()
                    && ChangeSet.GetChangeOperation(entity.StkRomaneioItem) ==
                    ChangeOperation.Delete
                )
            )
            {
                // Otherwise the relation is applied as a delete under its item.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkRomaneioItem);
            }

        }

        /// <summary>
        /// Updates a related-note record; its parent is the StkRomaneio header, as for items.
        /// </summary>
        [Update()]
        [StkRomaneioNotasRelacionadasUpdateCustomAuthorizationAuto]
        public void UpdateStkRomaneioNotasRelacionadas(StkRomaneioNotasRelacionadas entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "UpdateStkRomaneioNotasRelacionadas"))
            )
            {
                var authorizationResult = new StkRomaneioNotasRelacionadasUpdateCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Skipped when the header is being deleted in the same change set; applied when no
            // parent or no ChangeSet is present.
            if (
                !(
                    !entity.StkRomaneio.IsNull()
                    && !ChangeSet.IsNull()
                    && ChangeSet.GetChangeOperation(entity.StkRomaneio) ==
                    ChangeOperation.Delete
                )
            )
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
            }

        }

        /// <summary>
        /// Insert counterpart for related notes, gated on the name
        /// InsertStkRomaneioNotasRelacionadas.
        /// </summary>
        [Insert()]
        [StkRomaneioNotasRelacionadasInsertCustomAuthorizationAuto]
        public void InsertStkRomaneioNotasRelacionadas(StkRomaneioNotasRelacionadas entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "InsertStkRomaneioNotasRelacionadas"))
            )
            {
                var authorizationResult = new StkRomaneioNotasRelacionadasInsertCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // A note inserted under a header that the change set deletes is not applied.
            if (
                !(
                    !entity.StkRomaneio.IsNull()
                    && !ChangeSet.IsNull()
                    && ChangeSet.GetChangeOperation(entity.StkRomaneio) ==
                    ChangeOperation.Delete
                )
            )
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
            }

        }

        /// <summary>
        /// Delete counterpart for related notes, gated on the name
        /// DeleteStkRomaneioNotasRelacionadas.
        /// </summary>
        [Delete()]
        [StkRomaneioNotasRelacionadasDeleteCustomAuthorizationAuto]
        public void DeleteStkRomaneioNotasRelacionadas(StkRomaneioNotasRelacionadas entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "DeleteStkRomaneioNotasRelacionadas"))
            )
            {
                var authorizationResult = new StkRomaneioNotasRelacionadasDeleteCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // A header delete in the same change set makes this note delete a no-op here.
            if (
                !(
                    !entity.StkRomaneio.IsNull()
                    && !ChangeSet.IsNull()
                    && ChangeSet.GetChangeOperation(entity.StkRomaneio) ==
                    ChangeOperation.Delete
                )
            )
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
            }

        }

        /// <summary>
        /// Updates a return or devolution note record, also owned by the StkRomaneio header.
        /// </summary>
        [Update()]
        [StkRomaneioNotasRetornoDevolucaoUpdateCustomAuthorizationAuto]
        public void UpdateStkRomaneioNotasRetornoDevolucao(StkRomaneioNotasRetornoDevolucao entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "UpdateStkRomaneioNotasRetornoDevolucao"))
            )
            {
                var authorizationResult = new StkRomaneioNotasRetornoDevolucaoUpdateCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Same parent test against the header's change operation.
            if (
                !(
                    !entity.StkRomaneio.IsNull()
                    && !ChangeSet.IsNull()
                    && ChangeSet.GetChangeOperation(entity.StkRomaneio) ==
                    ChangeOperation.Delete
                )
            )
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
            }

        }

        /// <summary>
        /// Insert counterpart, gated on the name InsertStkRomaneioNotasRetornoDevolucao.
        /// </summary>
        [Insert()]
        [StkRomaneioNotasRetornoDevolucaoInsertCustomAuthorizationAuto]
        public void InsertStkRomaneioNotasRetornoDevolucao(StkRomaneioNotasRetornoDevolucao entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "InsertStkRomaneioNotasRetornoDevolucao"))
            )
            {
                var authorizationResult = new StkRomaneioNotasRetornoDevolucaoInsertCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Not applied when the owning header is being deleted in the same change set.
            if (
                !(
                    !entity.StkRomaneio.IsNull()
                    && !ChangeSet.IsNull()
                    && ChangeSet.GetChangeOperation(entity.StkRomaneio) ==
                    ChangeOperation.Delete
                )
            )
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
            }

        }

        /// <summary>
        /// Delete counterpart, gated on the name DeleteStkRomaneioNotasRetornoDevolucao.
        /// </summary>
        [Delete()]
        [StkRomaneioNotasRetornoDevolucaoDeleteCustomAuthorizationAuto]
        public void DeleteStkRomaneioNotasRetornoDevolucao(StkRomaneioNotasRetornoDevolucao entity)
        {

            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "DeleteStkRomaneioNotasRetornoDevolucao"))
            )
            {
                var authorizationResult = new StkRomaneioNotasRetornoDevolucaoDeleteCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // With the header deleted in the same submit, this delete call does nothing.
            if (
                !(
                    !entity.StkRomaneio.IsNull()
                    && !ChangeSet.IsNull()
                    && ChangeSet.GetChangeOperation(entity.StkRomaneio) ==
                    ChangeOperation.Delete
                )
            )
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
            }

        }

        /// <summary>
        /// Runs the authorization gate for StkRomaneioItemCriticas; when it passes, IsSecure is set
        /// for the rest of this instance's calls.
        /// </summary>
        [Update()]
        [StkRomaneioItemCriticasUpdateCustomAuthorizationAuto]
        public void UpdateStkRomaneioItemCriticas(StkRomaneioItemCriticas entity)
        {

            // The name compared is UpdateStkRomaneioItemCriticas, so a call from any other
            // operation evaluates the attribute here unless IsSecure is already true.
            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "UpdateStkRomaneioItemCriticas"))
            )
            {
                var authorizationResult = new StkRomaneioItemCriticasUpdateCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

        }

        /// <summary>
        /// Insert counterpart for StkRomaneioItemCriticas, sharing the same gate and the same
        /// IsSecure flag.
        /// </summary>
        [Insert()]
        [StkRomaneioItemCriticasInsertCustomAuthorizationAuto]
        public void InsertStkRomaneioItemCriticas(StkRomaneioItemCriticas entity)
        {

            // Skipped entirely when an earlier handler on this instance has already set IsSecure.
            if (
                !IsSecure
                && (AuthorizationContext == null
                    || !(ServiceContext != null && ServiceContext.Operation != null
                         && ServiceContext.Operation.Name == "InsertStkRomaneioItemCriticas"))
            )
            {
                var authorizationResult = new StkRomaneioItemCriticasInsertCustomAuthorizationAutoAttribute()
                    .Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Sets the flag after a successful check, which affects every handler called
                // afterwards on this instance.
                this.IsSecure = true;
            }

        }

    }
}
