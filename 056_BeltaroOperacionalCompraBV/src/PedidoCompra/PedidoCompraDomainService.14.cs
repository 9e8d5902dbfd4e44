/*
 * Provides record counts for query paging and the insert, update and delete operations for several
 * purchase-order entities in this partial domain service. Every method with a guard block runs a
 * custom authorization attribute by hand unless the instance-level IsSecure flag is already set,
 * and a passing check sets that flag so later calls on the same service instance skip the check.
 * The two non-constant counters turn a serialized filter list into a string predicate with
 * parameters and count occurrence groups in ADT_LOG_OCORRENCIA_DETALHE. The Galralio operations
 * push changes into DbContext through ApplyChanges, while the log, SKU and criticism operations
 * only authorize.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    // Implements application logic using the BeltaroOperacional context.

    public partial class PedidoCompraDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Counts LogPedido results for a serialized list of EntitySearch filters by counting
        /// distinct occurrences among matching detail rows, not the detail rows themselves.
        /// </summary>
        [Ignore()]
        public int GetLogPedidoCounting(string serializedEntitySearch)
        {
            // The check runs when IsSecure is false and either there is no authorization context
            // or another named operation is currently running. With an authorization context
            // present and this same operation running, or with no ServiceContext or Operation
            // available, the block is skipped.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLogPedidoCounting")))
            {
                // The attribute is created and evaluated directly because the method is marked
                // Ignore, so it is not exposed or authorized as an operation of its own.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LogPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts before the filter is parsed or the database
                // is touched, and its message is passed to the caller as a DomainException.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                // Setting the shared flag makes every later guarded method on this instance skip
                // its own check, whichever entity it handles.
                this.IsSecure = true;
            }
            // A null or empty string gives an empty filter list, which in turn gives an empty
            // predicate and a count over all rows.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The query text starts empty and is filled by reference below; the parameter list
            // receives the ObjectParameter values that the predicate text refers to.
            string query = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Excluded filters must be adjusted first, so that the field-to-key mapping on the
            // next line works on the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Filter fields are mapped against the LogPedido type, even though the query below
            // reads the detail set directly.
            var filter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedido), true);

            // Builds the predicate with "it" as the row alias, which is the default alias that the
            // Entity Framework ObjectQuery.Where string overload expects.
            DbContextExtensions.GetEntityQueryExpression(filter, ref query, parameters, "", "it");

            // With no filters the predicate is empty. Replacing it with "true" keeps Where valid
            // and lets every detail row match.
            if (query.IsNullOrEmpty()) query = "true";

            // Grouping by the parent occurrence and projecting 1 per group makes Count return the
            // number of occurrences. For example, 5 matching detail rows spread over 2 occurrences
            // give 2.
            return ((from entity in DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(query, parameters.ToArray())
                     group entity by new { entity.ADT_LOG_OCORRENCIA } into g
                     select 1)).Count();
        }

        /// <summary>
        /// Same counting path as GetLogPedidoCounting, but it uses the LogPedidoMovimentacao
        /// authorization attribute and field mapping over the same detail set.
        /// </summary>
        [Ignore()]
        public int GetLogPedidoMovimentacaoCounting(string serializedEntitySearch)
        {
            // Same guard condition as the other counter. Here the exempt operation name is this
            // method's own name.
            if (!this.IsSecure && (this.AuthorizationContext == null || (this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name != "GetLogPedidoMovimentacaoCounting")))
            {
                // A denied result throws before any parsing or querying happens.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
                // The flag is shared with every other guarded method on this instance.
                this.IsSecure = true;
            }
            // Null or empty input means no filters, so every detail row is counted through the
            // "true" predicate below.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string query = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Adjustment comes before field mapping, as in the other counter.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Field names are resolved against LogPedidoMovimentacao, so filters valid for
            // LogPedido may map differently here.
            var filter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LogPedidoMovimentacao), true);

            // Fills query and parameters by reference, using the "it" alias.
            DbContextExtensions.GetEntityQueryExpression(filter, ref query, parameters, "", "it");

            // An empty predicate becomes "true" so the string-based Where still receives a valid
            // expression.
            if (query.IsNullOrEmpty()) query = "true";

            // Counts distinct ADT_LOG_OCORRENCIA groups among the matching detail rows, with the
            // same result shape as the LogPedido counter.
            return ((from entity in DbContext.ADT_LOG_OCORRENCIA_DETALHE.Where(query, parameters.ToArray())
                     group entity by new { entity.ADT_LOG_OCORRENCIA } into g
                     select 1)).Count();
        }

        /// <summary>
        /// Returns 1 for any input, including null, without authorization or a database query.
        /// </summary>
        [Ignore()]
        public int GetSimulacaoCondicaoPagamentoCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Returns 1 for any input, without authorization or a database query.
        /// </summary>
        [Ignore()]
        public int GetSimulacaoCondicaoPamentoParcelasCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Returns 1 for any input, without authorization or a database query.
        /// </summary>
        [Ignore()]
        public int GetMapaPedidoCompraCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Update operation for GalralioPedido. Besides the declared attribute, the same
        /// authorization is evaluated in code when the guard below applies.
        /// </summary>
        [Update()]
        [GalralioPedidoUpdateCustomAuthorizationAuto()]
        public void UpdateGalralioPedido(GalralioPedido entity)
        {
            // Unlike the counters, the exemption needs the running operation to be exactly this
            // one. A null ServiceContext or Operation therefore forces the check whenever IsSecure
            // is false.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateGalralioPedido")))
            {
                // A fresh attribute instance is built on each call that is not exempt.
                var authorizeAttribute = new GalralioPedidoUpdateCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                // A denied result throws DomainException, so ApplyChanges is never reached.
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                // Once set, the flag also exempts the item operations and every other guarded
                // method later in the same instance.
                IsSecure = true;
            }

            // Records the entity as updated in DbContext with no parent passed; the data is
            // written only when the context saves.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insert operation for GalralioPedido, guarded the same way as the update.
        /// </summary>
        [Insert()]
        [GalralioPedidoInsertCustomAuthorizationAuto()]
        public void InsertGalralioPedido(GalralioPedido entity)
        {
            // Exempt only when IsSecure is already set, or when an authorization context exists
            // and InsertGalralioPedido is the running operation.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertGalralioPedido")))
            {
                var authorizeAttribute = new GalralioPedidoInsertCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                // Denial stops the insert before the entity reaches DbContext.
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }

            // Registers the entity for insertion with no parent argument.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Delete operation for GalralioPedido. The item operations below check whether a parent is
        /// being deleted in this way.
        /// </summary>
        [Delete()]
        [GalralioPedidoDeleteCustomAuthorizationAuto()]
        public void DeleteGalralioPedido(GalralioPedido entity)
        {
            // Same guard, exempting only DeleteGalralioPedido.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteGalralioPedido")))
            {
                var authorizeAttribute = new GalralioPedidoDeleteCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                // Denial throws and leaves DbContext unchanged.
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }

            // Marks the order for deletion. Items whose parent is deleted in the same change set
            // are not applied by their own operations.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Update operation for an order item, which carries its parent GalralioPedido.
        /// </summary>
        [Update()]
        [GalralioPedidoItemUpdateCustomAuthorizationAuto()]
        public void UpdateGalralioPedidoItem(GalralioPedidoItem entity)
        {
            // Exempt only when IsSecure is already set, or when UpdateGalralioPedidoItem is the
            // running operation under an authorization context.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateGalralioPedidoItem")))
            {
                var authorizeAttribute = new GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                // Denial throws before the parent check and before any change is applied.
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }

            // The update is skipped only when the parent exists, a change set exists, and that
            // change set deletes the parent. For example, when a parent is deleted and its item is
            // updated in one submit, the item update is dropped. A null parent or a null ChangeSet
            // lets the update proceed.
            if (!(!entity.GalralioPedido.IsNull()
                && !ChangeSet.IsNull()
                && ChangeSet.GetChangeOperation(entity.GalralioPedido) == ChangeOperation.Delete))
            {
                // Passes the parent so ApplyChanges can relate the item to it.
                entity.ApplyChanges(DbContext,null, ChangeOperation.Update, entity.GalralioPedido);
            }
        }

        /// <summary>
        /// Insert operation for an order item, subject to the same parent-deletion rule as the
        /// update.
        /// </summary>
        [Insert()]
        [GalralioPedidoItemInsertCustomAuthorizationAuto()]
        public void InsertGalralioPedidoItem(GalralioPedidoItem entity)
        {
            // Guard exempting InsertGalralioPedidoItem under an authorization context.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertGalralioPedidoItem")))
            {
                var authorizeAttribute = new GalralioPedidoItemInsertCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                // Denial throws before the item is considered.
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }

            // An item whose parent is being deleted in this change set is not inserted. In every
            // other case, including a null parent, it is inserted.
            if (!(!entity.GalralioPedido.IsNull()
                && !ChangeSet.IsNull()
                && ChangeSet.GetChangeOperation(entity.GalralioPedido) == ChangeOperation.Delete))
            {
                // Inserts the item with its parent passed along.
                entity.ApplyChanges(DbContext,null, ChangeOperation.Insert, entity.GalralioPedido);
            }


        }

        /// <summary>
        /// Delete operation for an order item.
        /// </summary>
        [Delete()]
        [GalralioPedidoItemDeleteCustomAuthorizationAuto()]
        public void DeleteGalralioPedidoItem(GalralioPedidoItem entity)
        {
            // Guard exempting DeleteGalralioPedidoItem under an authorization context.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteGalralioPedidoItem")))
            {
                var authorizeAttribute = new GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                // Denial throws and no deletion is registered.
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }

            // When the parent is deleted in the same change set, the item's own delete is skipped,
            // which leaves the parent's deletion to cover its items.
            if (!(!entity.GalralioPedido.IsNull()
                && !ChangeSet.IsNull()
                && ChangeSet.GetChangeOperation(entity.GalralioPedido) == ChangeOperation.Delete))
            {
                // Deletes the item with its parent passed in.
                entity.ApplyChanges(DbContext,null, ChangeOperation.Delete, entity.GalralioPedido);
            }
        }

        /// <summary>
        /// Update for LogPedidoItem only authorizes. The entity is never applied to DbContext, so
        /// an allowed call changes no data.
        /// </summary>
        [Update()]
        [LogPedidoItemUpdateCustomAuthorizationAuto()]
        public void UpdateLogPedidoItem(LogPedidoItem entity)
        {
            // Guard exempting UpdateLogPedidoItem; an allowed check still sets IsSecure for later
            // calls.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateLogPedidoItem")))
            {
                var authorizeAttribute = new LogPedidoItemUpdateCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Insert for LogPedidoItem authorizes and then returns without using the entity.
        /// </summary>
        [Insert()]
        [LogPedidoItemInsertCustomAuthorizationAuto()]
        public void InsertLogPedidoItem(LogPedidoItem entity)
        {
            // Guard exempting InsertLogPedidoItem.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertLogPedidoItem")))
            {
                var authorizeAttribute = new LogPedidoItemInsertCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Delete for LogPedidoItem authorizes only.
        /// </summary>
        [Delete()]
        [LogPedidoItemDeleteCustomAuthorizationAuto()]
        public void DeleteLogPedidoItem(LogPedidoItem entity)
        {
            // Guard exempting DeleteLogPedidoItem.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteLogPedidoItem")))
            {
                var authorizeAttribute = new LogPedidoItemDeleteCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Update for LogPedidoItemMovimentacao authorizes only; the entity is not applied.
        /// </summary>
        [Update()]
        [LogPedidoItemMovimentacaoUpdateCustomAuthorizationAuto()]
        public void UpdateLogPedidoItemMovimentacao(LogPedidoItemMovimentacao entity)
        {
            // Guard exempting UpdateLogPedidoItemMovimentacao.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateLogPedidoItemMovimentacao")))
            {
                var authorizeAttribute = new LogPedidoItemMovimentacaoUpdateCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Insert for LogPedidoItemMovimentacao authorizes only.
        /// </summary>
        [Insert()]
        [LogPedidoItemMovimentacaoInsertCustomAuthorizationAuto()]
        public void InsertLogPedidoItemMovimentacao(LogPedidoItemMovimentacao entity)
        {
            // Guard exempting InsertLogPedidoItemMovimentacao.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertLogPedidoItemMovimentacao")))
            {
                var authorizeAttribute = new LogPedidoItemMovimentacaoInsertCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Delete for LogPedidoItemMovimentacao authorizes only.
        /// </summary>
        [Delete()]
        [LogPedidoItemMovimentacaoDeleteCustomAuthorizationAuto()]
        public void DeleteLogPedidoItemMovimentacao(LogPedidoItemMovimentacao entity)
        {
            // Guard exempting DeleteLogPedidoItemMovimentacao.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteLogPedidoItemMovimentacao")))
            {
                var authorizeAttribute = new LogPedidoItemMovimentacaoDeleteCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Update for DigitacaoRapidaSKU authorizes only; nothing is written to DbContext.
        /// </summary>
        [Update()]
        [DigitacaoRapidaSKUUpdateCustomAuthorizationAuto()]
        public void UpdateDigitacaoRapidaSKU(DigitacaoRapidaSKU entity)
        {
            // Guard exempting UpdateDigitacaoRapidaSKU.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateDigitacaoRapidaSKU")))
            {
                var authorizeAttribute = new DigitacaoRapidaSKUUpdateCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Insert for DigitacaoRapidaSKU authorizes only.
        /// </summary>
        [Insert()]
        [DigitacaoRapidaSKUInsertCustomAuthorizationAuto()]
        public void InsertDigitacaoRapidaSKU(DigitacaoRapidaSKU entity)
        {
            // Guard exempting InsertDigitacaoRapidaSKU.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertDigitacaoRapidaSKU")))
            {
                var authorizeAttribute = new DigitacaoRapidaSKUInsertCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Delete for DigitacaoRapidaSKU authorizes only.
        /// </summary>
        [Delete()]
        [DigitacaoRapidaSKUDeleteCustomAuthorizationAuto()]
        public void DeleteDigitacaoRapidaSKU(DigitacaoRapidaSKU entity)
        {
            // Guard exempting DeleteDigitacaoRapidaSKU.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteDigitacaoRapidaSKU")))
            {
                var authorizeAttribute = new DigitacaoRapidaSKUDeleteCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Update for CriticasSKU authorizes only.
        /// </summary>
        [Update()]
        [CriticasSKUUpdateCustomAuthorizationAuto()]
        public void UpdateCriticasSKU(CriticasSKU entity)
        {
            // Guard exempting UpdateCriticasSKU.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateCriticasSKU")))
            {
                var authorizeAttribute = new CriticasSKUUpdateCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Insert for CriticasSKU authorizes only.
        /// </summary>
        [Insert()]
        [CriticasSKUInsertCustomAuthorizationAuto()]
        public void InsertCriticasSKU(CriticasSKU entity)
        {
            // Guard exempting InsertCriticasSKU.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertCriticasSKU")))
            {
                var authorizeAttribute = new CriticasSKUInsertCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Delete for CriticasSKU authorizes only.
        /// </summary>
        [Delete()]
        [CriticasSKUDeleteCustomAuthorizationAuto()]
        public void DeleteCriticasSKU(CriticasSKU entity)
        {
            // Guard exempting DeleteCriticasSKU.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteCriticasSKU")))
            {
                var authorizeAttribute = new CriticasSKUDeleteCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Update for LogPedido authorizes only. The counters above read detail rows and never read
        /// these entities.
        /// </summary>
        [Update()]
        [LogPedidoUpdateCustomAuthorizationAuto()]
        public void UpdateLogPedido(LogPedido entity)
        {
            // Guard exempting UpdateLogPedido.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateLogPedido")))
            {
                var authorizeAttribute = new LogPedidoUpdateCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Insert for LogPedido authorizes only.
        /// </summary>
        [Insert()]
        [LogPedidoInsertCustomAuthorizationAuto()]
        public void InsertLogPedido(LogPedido entity)
        {
            // Guard exempting InsertLogPedido.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertLogPedido")))
            {
                var authorizeAttribute = new LogPedidoInsertCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Delete for LogPedido authorizes only.
        /// </summary>
        [Delete()]
        [LogPedidoDeleteCustomAuthorizationAuto()]
        public void DeleteLogPedido(LogPedido entity)
        {
            // Guard exempting DeleteLogPedido.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "DeleteLogPedido")))
            {
                var authorizeAttribute = new LogPedidoDeleteCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Update for LogPedidoMovimentacao authorizes only.
        /// </summary>
        [Update()]
        [LogPedidoMovimentacaoUpdateCustomAuthorizationAuto()]
        public void UpdateLogPedidoMovimentacao(LogPedidoMovimentacao entity)
        {
            // Guard exempting UpdateLogPedidoMovimentacao.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "UpdateLogPedidoMovimentacao")))
            {
                var authorizeAttribute = new LogPedidoMovimentacaoUpdateCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Insert for LogPedidoMovimentacao authorizes only. A denial throws, and an allowance sets
        /// IsSecure and returns.
        /// </summary>
        [Insert()]
        [LogPedidoMovimentacaoInsertCustomAuthorizationAuto()]
        public void InsertLogPedidoMovimentacao(LogPedidoMovimentacao entity)
        {
            // Guard exempting InsertLogPedidoMovimentacao under an authorization context.
            if (!IsSecure && (AuthorizationContext == null || !(ServiceContext != null && ServiceContext.Operation != null && ServiceContext.Operation.Name == "InsertLogPedidoMovimentacao")))
            {
                var authorizeAttribute = new LogPedidoMovimentacaoInsertCustomAuthorizationAutoAttribute();
                var autorization = authorizeAttribute.Authorize(this);
                if (autorization != AuthorizationResult.Allowed)
                    throw new DomainException(autorization.ErrorMessage);
                IsSecure = true;
            }
        }
    }
}
