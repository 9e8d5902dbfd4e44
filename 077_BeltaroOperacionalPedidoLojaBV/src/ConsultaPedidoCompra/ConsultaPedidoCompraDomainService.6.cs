/*
 * Serves counts and change operations for an order (LjvPedido) and its child records in a domain
 * service. The two counting methods turn a serialized filter list into a string predicate with
 * parameters. They apply it to the delivery or log table, inner-join each row to its parent order
 * on ID_PEDIDO, and count the pairs. Each Insert, Update and Delete method first runs an
 * authorization check by hand, unless the instance is already marked IsSecure or the call is the
 * framework running that same named operation. A passing check sets IsSecure, and the attributes
 * at the end then allow any later check on that instance. Item, log and payment changes are not
 * applied when their parent order is marked for deletion in the same change set.
 */
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
    public partial class ConsultaPedidoCompraDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// [Ignore] keeps this counting method from being exposed as a domain operation, so only
        /// other code calls it. The result is the number of delivery rows that pass the filters and
        /// have a parent order.
        /// </summary>
        [Ignore]
        public int GetLjvPedidoEntregaCounting(string serializedEntitySearch)
        {
            // A null or empty string gives an empty filter list, so the predicate ends up empty
            // and every joined row is counted.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // Runs before ReplaceFieldToFilterDataKey. The list returned there, not entitySearch
            // itself, is what feeds the predicate builder.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The replacement is resolved against the LjvPedidoEntrega type, so filter fields must
            // be those of the delivery entity.
            List<EntitySearch> entitySearchFiltersReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvPedidoEntrega), true);
            // Writes the predicate text into queryExpression through ref and adds its values to
            // queryParameters. The predicate refers to the row as "it", the default alias Entity
            // Framework gives the source of an ObjectQuery.
            DbContextExtensions.GetEntityQueryExpression(entitySearchFiltersReplace, ref queryExpression, queryParameters, "", "it");
            // An empty predicate would not be a valid Where condition, so it becomes "true". For
            // example, with no filters every delivery row passes to the join.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // This is an inner join, so a delivery whose ID_PEDIDO matches no LJV_PEDIDO row is
            // left out of the count. Count() runs as a single query on the database.
            var Beltaro_Operacional_EntitiesCount = (from it in DbContext.LJV_PEDIDO_ENTREGA.Where(queryExpression, queryParameters.ToArray())
                                                  join it_k in DbContext.LJV_PEDIDO
                                                on new
                                                {
                                                    // The anonymous key on each side must have the same
                                                    // property name and type for the join to compile.
                                                    // Keep this name and the one below in step.
                                                    LJV_PEDIDO_ENTREGA_Ljv_pedido_id = it.ID_PEDIDO
                                                }
                                                equals new
                                                {
                                                    LJV_PEDIDO_ENTREGA_Ljv_pedido_id = it_k.ID_PEDIDO
                                                }
                                                select new
                                                {
                                                    it,
                                                    it_k
                                                }).Count();
            // Returns 0 when no row passes both the filters and the join.
            return Beltaro_Operacional_EntitiesCount;
        }

        /// <summary>
        /// Same steps as the delivery count, but on LJV_PEDIDO_LOG, with filter fields resolved
        /// against LjvPedidoLog.
        /// </summary>
        [Ignore]
        public int GetLjvPedidoLogCounting(string serializedEntitySearch)
        {
            // A null or empty string again means no filters.
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryExpression = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The replacement uses the log entity type here; copying this method for another table
            // needs this type changed with the DbContext set.
            List<EntitySearch> entitySearchFiltersReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvPedidoLog), true);
            // Uses the same "it" alias and ref or list outputs as in the delivery count.
            DbContextExtensions.GetEntityQueryExpression(entitySearchFiltersReplace, ref queryExpression, queryParameters, "", "it");
            // An empty predicate becomes "true", so every log row reaches the join.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";
            // Logs without a matching order row are excluded by the inner join.
            var Beltaro_Operacional_EntitiesCount = (from it in DbContext.LJV_PEDIDO_LOG.Where(queryExpression, queryParameters.ToArray())
                                                  join it_k in DbContext.LJV_PEDIDO
                                                on new
                                                {
                                                    // This key's name must match the one on the order
                                                    // side.
                                                    LJV_PEDIDO_LOG_Ljv_pedido_id = it.ID_PEDIDO
                                                }
                                                equals new
                                                {
                                                    LJV_PEDIDO_LOG_Ljv_pedido_id = it_k.ID_PEDIDO
                                                }
                                                select new
                                                {
                                                    it,
                                                    it_k
                                                }).Count();
            // This is the number of joined log and order pairs.
            return Beltaro_Operacional_EntitiesCount;
        }

        // Atualiza a entidade de LjvPedido
        [LjvPedidoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvPedido(LjvPedido entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvPedido"))
            {
                // Reached only when the instance is not yet secure and this is not the framework
                // running UpdateLjvPedido itself, for example a call from another method of this
                // service. The framework case is covered by the attribute on the method.
                LjvPedidoUpdateCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoUpdateCustomAuthorizationAutoAttribute();
                // Passing this service lets the attribute read IsSecure and Headers from it
                // instead of falling back to the current HTTP headers.
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                // Any result other than Allowed throws with the result's message before anything
                // is applied to DbContext.
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // From here on, hand checks on this instance are skipped. The shown attributes'
                // IsAuthorized also returns Allowed for any operation checked against this
                // instance.
                IsSecure = true;
            }
            
            // The order is applied as an update with no parent entity, since it is the root of
            // this group.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        // Insere a entidade de LjvPedido
        [LjvPedidoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvPedido(LjvPedido entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvPedido"))
            {
                // Same hand check as in UpdateLjvPedido, but keyed on the InsertLjvPedido
                // operation name and using the insert attribute.
                LjvPedidoInsertCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoInsertCustomAuthorizationAutoAttribute();
                // The attribute is created fresh for each call, so the service it stores is never
                // shared between calls.
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // Once this check passes, checks for the child types in the same instance pass
                // too.
                IsSecure = true;
            }
            
            // The order is applied as an insert with no parent.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        // Exclui a entidade de LjvPedido
        [LjvPedidoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvPedido(LjvPedido entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvPedido"))
            {
                // Runs the hand check for delete unless the instance is already secure or the
                // framework is running DeleteLjvPedido.
                LjvPedidoDeleteCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // Set only after an Allowed result; a denial throws first and leaves IsSecure
                // unchanged.
                IsSecure = true;
            }
            // The order is applied as a delete. Child operations later in the same change set see
            // this via GetChangeOperation and skip their own changes.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        // Atualiza a entidade de LjvPedidoItem
        [LjvPedidoItemUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvPedidoItem(LjvPedidoItem entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvPedidoItem"))
            {
                // Hand check for item updates, using the item's own update attribute.
                LjvPedidoItemUpdateCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoItemUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // Marks the instance secure for the rest of its lifetime, as in the order
                // operations.
                IsSecure = true;
            }
            
            // Skip only when the item has a parent order, a change set exists, and that parent is
            // marked Delete. For example, deleting an order and editing its item in one submit
            // applies only the order delete. With no parent or no change set, the change is
            // applied.
            if (!(!entity.LjvPedido.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvPedido) == ChangeOperation.Delete))
            {
                // The parent order is passed along with the item so ApplyChanges gets both.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvPedido);
            }
        }

        // Insere a entidade de LjvPedidoItem
        [LjvPedidoItemInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvPedidoItem(LjvPedidoItem entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvPedidoItem"))
            {
                // Hand check for item inserts, keyed on the InsertLjvPedidoItem operation name.
                LjvPedidoItemInsertCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoItemInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                IsSecure = true;
            }
            
            // The same parent-deletion test as in UpdateLjvPedidoItem. Inserting an item under an
            // order being deleted in this change set is not applied.
            if (!(!entity.LjvPedido.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvPedido) == ChangeOperation.Delete))
            {
                // The item is applied as an insert with its parent order.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvPedido);
            }
        }

        // Exclui a entidade de LjvPedidoItem
        [LjvPedidoItemDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvPedidoItem(LjvPedidoItem entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvPedidoItem"))
            {
                // Hand check for item deletes, keyed on the DeleteLjvPedidoItem operation name.
                LjvPedidoItemDeleteCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoItemDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                IsSecure = true;
            }
            // When the parent order is itself marked Delete in the change set, the item's own
            // delete is not applied here.
            if (!(!entity.LjvPedido.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvPedido) == ChangeOperation.Delete))
            {
                // The item is applied as a delete with its parent order.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvPedido);
            }
        }

        // Atualiza a entidade de LjvPedidoEntrega
        [LjvPedidoEntregaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvPedidoEntrega(LjvPedidoEntrega entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvPedidoEntrega"))
            {
                // Hand check for delivery updates, keyed on the UpdateLjvPedidoEntrega operation
                // name.
                LjvPedidoEntregaUpdateCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoEntregaUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // Sets IsSecure as the other operations do, so later checks on this instance pass.
                IsSecure = true;
            }
        }

        // Insere a entidade de LjvPedidoEntrega
        [LjvPedidoEntregaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvPedidoEntrega(LjvPedidoEntrega entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvPedidoEntrega"))
            {
                // Hand check for delivery inserts, using the delivery insert attribute.
                LjvPedidoEntregaInsertCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoEntregaInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // Sets IsSecure only after an Allowed result.
                IsSecure = true;
            }
        }

        // Exclui a entidade de LjvPedidoEntrega
        [LjvPedidoEntregaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvPedidoEntrega(LjvPedidoEntrega entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvPedidoEntrega"))
            {
                // Hand check for delivery deletes, keyed on the DeleteLjvPedidoEntrega operation
                // name.
                LjvPedidoEntregaDeleteCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoEntregaDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // Sets IsSecure for the rest of this instance's lifetime.
                IsSecure = true;
            }
        }

        // Atualiza a entidade de LjvPedidoLog
        [LjvPedidoLogUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvPedidoLog(LjvPedidoLog entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvPedidoLog"))
            {
                // Hand check for log updates, keyed on the UpdateLjvPedidoLog operation name.
                LjvPedidoLogUpdateCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoLogUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // Later checks on this instance pass after this.
                IsSecure = true;
            }
            
            // A log whose parent order is marked Delete in the same change set is not updated.
            if (!(!entity.LjvPedido.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvPedido) == ChangeOperation.Delete))
            {
                // Applies the log as an update together with its parent order.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvPedido);
            }
        }

        // Insere a entidade de LjvPedidoLog
        [LjvPedidoLogInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvPedidoLog(LjvPedidoLog entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvPedidoLog"))
            {
                // Hand check for log inserts, keyed on the InsertLjvPedidoLog operation name.
                LjvPedidoLogInsertCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoLogInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                IsSecure = true;
            }
            
            // Inserting a log under an order marked Delete in this change set is not applied.
            if (!(!entity.LjvPedido.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvPedido) == ChangeOperation.Delete))
            {
                // Applies the log as an insert together with its parent order.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvPedido);
            }
        }

        // Exclui a entidade de LjvPedidoLog
        [LjvPedidoLogDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvPedidoLog(LjvPedidoLog entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvPedidoLog"))
            {
                // Hand check for log deletes, keyed on the DeleteLjvPedidoLog operation name.
                LjvPedidoLogDeleteCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoLogDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                IsSecure = true;
            }
            // When the parent order is marked Delete, the log's own delete is not applied here.
            if (!(!entity.LjvPedido.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvPedido) == ChangeOperation.Delete))
            {
                // Applies the log as a delete together with its parent order.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvPedido);
            }
        }

        // Atualiza a entidade de LjvPedidoPgto
        [LjvPedidoPgtoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLjvPedidoPgto(LjvPedidoPgto entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvPedidoPgto"))
            {
                // Hand check for payment updates, keyed on the UpdateLjvPedidoPgto operation name.
                LjvPedidoPgtoUpdateCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoPgtoUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // Sets IsSecure only after an Allowed result.
                IsSecure = true;
            }
            
            // A payment under an order marked Delete in the same change set is not updated.
            if (!(!entity.LjvPedido.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvPedido) == ChangeOperation.Delete))
            {
                // Applies the payment as an update together with its parent order.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LjvPedido);
            }
        }

        // Insere a entidade de LjvPedidoPgto
        [LjvPedidoPgtoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLjvPedidoPgto(LjvPedidoPgto entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertLjvPedidoPgto"))
            {
                // Hand check for payment inserts, keyed on the InsertLjvPedidoPgto operation name.
                LjvPedidoPgtoInsertCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoPgtoInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // Later checks on this instance pass after this.
                IsSecure = true;
            }
            
            // Inserting a payment under an order marked Delete in this change set is not applied.
            if (!(!entity.LjvPedido.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvPedido) == ChangeOperation.Delete))
            {
                // Applies the payment as an insert together with its parent order.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LjvPedido);
            }
        }

        // Exclui a entidade de LjvPedidoPgto
        [LjvPedidoPgtoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLjvPedidoPgto(LjvPedidoPgto entity)
        {
            // Chamada do código de autorização Padrão Auto!
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteLjvPedidoPgto"))
            {
                // Hand check for payment deletes, keyed on the DeleteLjvPedidoPgto operation name.
                LjvPedidoPgtoDeleteCustomAuthorizationAutoAttribute customAuthorizationAuto = new LjvPedidoPgtoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult resultAuthorization = customAuthorizationAuto.Authorize(this);
                if (resultAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(resultAuthorization.ErrorMessage);
                // Sets IsSecure for the rest of this instance's lifetime.
                IsSecure = true;
            }
            // When the parent order is marked Delete, the payment's own delete is not applied
            // here.
            if (!(!entity.LjvPedido.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.LjvPedido) == ChangeOperation.Delete))
            {
                // Applies the payment as a delete together with its parent order.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LjvPedido);
            }
        }
    }

    //Autorização Personalizada Automática do Método Atualizar - LjvPedidoUpdateCustomAuthorizationAutoAttribute
    public class LjvPedidoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// Construtor da Autorização Personalizada Automática
        public LjvPedidoUpdateCustomAuthorizationAutoAttribute() : base() { }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        ConsultaPedidoCompraDomainService _domainService = null;
        /// <summary>
        /// The framework calls this with a context when UpdateLjvPedido is invoked. Authorize calls
        /// it with both arguments null, and the principal is never read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            // An instance already marked secure is allowed without consulting BeltaroAutorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The decision is delegated to BeltaroAutorization with the Update type and a resource
            // string that joins the assembly, namespace and entity names with '#'. Headers come
            // from the service when one was found, otherwise from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for the hand checks in the service methods. Called without a service,
        /// IsAuthorized finds none, so it cannot return early and uses the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            // Must be stored before IsAuthorized runs, because with a null context that method
            // reads only this field.
            this._domainService = domainService;
            // The null context makes IsAuthorized take the stored service instead of asking a
            // context for one.
            return this.IsAuthorized(null, null);
        }
    }

    //Autorização Personalizada Automática do Método Inserir - LjvPedidoInsertCustomAuthorizationAutoAttribute
    public class LjvPedidoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// Construtor da Autorização Personalizada Automática
        public LjvPedidoInsertCustomAuthorizationAutoAttribute() : base() { }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        ConsultaPedidoCompraDomainService _domainService = null;
        /// <summary>
        /// Works like the update attribute's IsAuthorized but for insert. A framework call finds
        /// the service through the context; a call from Authorize uses the stored field.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With neither a context nor a stored service, domainService is null, which selects
            // the HTTP-header fallback below.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            // Skips the external check once the instance is secure.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The resource string matches the one in the update attribute, so insert and update on
            // LjvPedido differ only by AuthorizationType.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Pass the service to reuse its IsSecure flag and Headers; omit it to check against the
        /// current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            // Sets the field that IsAuthorized reads when its context is null.
            this._domainService = domainService;
            // Returns the result unchanged; the caller decides whether to throw.
            return this.IsAuthorized(null, null);
        }
    }
}
