/*
 * Applies inserts, updates and deletes for the sales-summary rows (seller, SKU, operator, sale,
 * cancellation, return and sale-operation) to the Entity Framework context; seller rows get insert
 * and delete, and every other type gets all three. Every method has the same shape. First, an
 * authorization gate runs the method's own attribute by hand, unless the instance-wide IsSecure
 * flag is already set or the call is the named operation itself under an authorization context.
 * Next, a guard skips the row when its VResumoVendasFiltro parent is marked Delete in the same
 * ChangeSet. Last, the entity's ApplyChanges is called with the matching ChangeOperation.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions;
using adomd = Microsoft.AnalysisServices.AdomdClient;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
/// <summary>
/// Insert for seller rows. Control passes two gates in order: authorization, which may throw before
/// anything reaches DbContext, and the parent-delete guard, which may silently turn the call into a
/// no-op. Only when both pass does the entity's own ApplyChanges register the insert.
/// </summary>
[VResumoVendas_VendedorInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertVResumoVendas_Vendedor(VResumoVendas_Vendedor entity)
        {
            // The hand-run check fires when IsSecure is false and either there is no
            // AuthorizationContext or the current operation is not this one. Trace: called from an
            // operation with some other name while IsSecure is false, so the check runs; called as
            // operation "InsertVResumoVendas_Vendedor" with a context, so it is skipped; any call
            // after IsSecure became true is also skipped. The string literal must match the method
            // name exactly, or the skip never applies.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_Vendedor")))
            {
                // A new attribute instance is built on each call and handed this service, so no
                // earlier decision is reused.
                var authorizationResult = new VResumoVendas_VendedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed aborts with the attribute's message, and
                    // IsSecure stays false, so the next call on this instance is checked again.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // This is set only after a pass and is never cleared in these methods, so every
                // later operation on this instance skips its own hand-run check, for any entity
                // type.
                this.IsSecure = true;
            }
            // Skips the row when its VResumoVendasFiltro parent is present and marked Delete in
            // the ChangeSet. Trace: parent null gives false and the row is applied; ChangeSet null
            // is applied; parent marked Update is applied; parent marked Delete is skipped. The
            // entity itself must be non-null, because its property is read first.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                // Registers the row with DbContext as an insert; the parent filter, which may be
                // null here, goes in as the last argument and the second argument is passed as
                // null.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
		}

		/// <summary>
		/// Delete for seller rows, with the same gate and guard as the insert. When the parent
		/// filter is itself being deleted in this change set, the child's delete is not applied
		/// here, so for that pair these methods record only the parent's operation.
		/// </summary>
		[VResumoVendas_VendedorDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteVResumoVendas_Vendedor(VResumoVendas_Vendedor entity)
		{
			// The name compared here is "DeleteVResumoVendas_Vendedor". A delete reached from
			// another operation while IsSecure is still false is judged by the delete attribute,
			// not the insert one.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_Vendedor")))
			{
				var authorizationResult = new VResumoVendas_VendedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				this.IsSecure = true;
			}
			if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
			{
				// ChangeOperation.Delete is the only difference from the insert body. Swapping
				// these enum values between the two methods would turn a removal into a new row.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
			}
		}

		/// <summary>
		/// Update for SKU rows, the first of this type's three operations. It uses the
		/// update-specific attribute and operation name, so a caller allowed to insert SKUs is not
		/// thereby allowed to update them while IsSecure is still false.
		/// </summary>
		[VResumoVendas_SkuUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateVResumoVendas_Sku(VResumoVendas_Sku entity)
		{
			// If IsSecure was set earlier on the same instance, for example by a seller insert,
			// this SKU update runs no check of its own, even though its attribute is a different
			// one.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_Sku")))
			{
				var authorizationResult = new VResumoVendas_SkuUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				this.IsSecure = true;
			}
			// An updated SKU whose filter is being deleted in the same ChangeSet is dropped here
			// without error. The method returns nothing, so the caller gets no signal that the
			// change was skipped.
			if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
			}
		}

		/// <summary>
		/// Insert for SKU rows. GetChangeOperation is asked about the parent, not this row, so an
		/// SKU insert under a filter that is being deleted is dropped, even though the row was only
		/// just being created.
		/// </summary>
		[VResumoVendas_SkuInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertVResumoVendas_Sku(VResumoVendas_Sku entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_Sku")))
			{
				var authorizationResult = new VResumoVendas_SkuInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				this.IsSecure = true;
			}
			if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
			}
		}

		/// <summary>
		/// Delete for SKU rows. With a null ChangeSet the parent's operation cannot be looked up,
		/// so the delete is applied whatever state the parent is in.
		/// </summary>
		[VResumoVendas_SkuDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteVResumoVendas_Sku(VResumoVendas_Sku entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_Sku")))
			{
				var authorizationResult = new VResumoVendas_SkuDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				this.IsSecure = true;
			}
			if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
			}
		}

		/// <summary>
		/// Update for operator rows, built on the same pattern. Nothing in this class shares the
		/// gate or guard logic, so any change to either has to be repeated in every method here.
		/// </summary>
		[VResumoVendas_OperadorUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateVResumoVendas_Operador(VResumoVendas_Operador entity)
		{
			// The || means a missing AuthorizationContext on its own forces the hand-run check,
			// whatever the operation name is, unless IsSecure is already true.
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_Operador")))
			{
				var authorizationResult = new VResumoVendas_OperadorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				this.IsSecure = true;
			}
			if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
			}
		}

		/// <summary>
		/// Insert for operator rows. A DomainException thrown on denial leaves DbContext untouched
		/// for this row, because ApplyChanges is reached only after the gate.
		/// </summary>
		[VResumoVendas_OperadorInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertVResumoVendas_Operador(VResumoVendas_Operador entity)
		{
			if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_Operador")))
			{
				var authorizationResult = new VResumoVendas_OperadorInsertCustomAuthorizationAutoAttribute().Authorize(this);
				if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
				{
					throw new DomainException(authorizationResult.ErrorMessage);
				}

				this.IsSecure = true;
			}
			if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
			}
		}

        /// <summary>
        /// Delete for operator rows. The guard reads VResumoVendasFiltro before ApplyChanges, so
        /// that navigation must be populated on the incoming entity for the parent-delete skip to
        /// take effect. If it is null, the delete goes through.
        /// </summary>
        [VResumoVendas_OperadorDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteVResumoVendas_Operador(VResumoVendas_Operador entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_Operador")))
            {
                var authorizationResult = new VResumoVendas_OperadorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Update for sale rows. Example: a ChangeSet holds a filter delete plus this sale update.
        /// GetChangeOperation returns Delete for the filter, the inner condition is true and its
        /// negation false, so the update is skipped.
        /// </summary>
        [VResumoVendas_VendaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateVResumoVendas_Venda(VResumoVendas_Venda entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_Venda")))
            {
                var authorizationResult = new VResumoVendas_VendaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Insert for sale rows, gated by the sale insert attribute. Any rule placed in that
        /// attribute runs only on calls made while IsSecure is still false.
        /// </summary>
        [VResumoVendas_VendaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertVResumoVendas_Venda(VResumoVendas_Venda entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_Venda")))
            {
                var authorizationResult = new VResumoVendas_VendaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Delete for sale rows. The guard looks at the parent's recorded operation, not this
        /// row's, so a sale delete under a filter marked Update or Insert still reaches
        /// ApplyChanges.
        /// </summary>
        [VResumoVendas_VendaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteVResumoVendas_Venda(VResumoVendas_Venda entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_Venda")))
            {
                var authorizationResult = new VResumoVendas_VendaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Update for cancellation rows. The attribute type on the method, the attribute
        /// instantiated inside and the operation-name literal all name this method, and they must
        /// change together if the method is renamed or the check path drifts from the declared one.
        /// </summary>
        [VResumoVendas_CancelamentoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateVResumoVendas_Cancelamento(VResumoVendas_Cancelamento entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_Cancelamento")))
            {
                var authorizationResult = new VResumoVendas_CancelamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // The same skip rule as the other types: a cancellation is applied unless its filter
            // is present and marked Delete in this ChangeSet.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Insert for cancellation rows. ChangeOperation.Insert is passed explicitly rather than
        /// read from the ChangeSet, so the method decides the kind of change by which operation was
        /// invoked.
        /// </summary>
        [VResumoVendas_CancelamentoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertVResumoVendas_Cancelamento(VResumoVendas_Cancelamento entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_Cancelamento")))
            {
                var authorizationResult = new VResumoVendas_CancelamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Delete for cancellation rows. The attribute checked by hand is the cancellation delete
        /// one, so passing the insert or update check for this type does not cover it while
        /// IsSecure is false.
        /// </summary>
        [VResumoVendas_CancelamentoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteVResumoVendas_Cancelamento(VResumoVendas_Cancelamento entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_Cancelamento")))
            {
                var authorizationResult = new VResumoVendas_CancelamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Update for return rows. The order is fixed: authorization first, then the parent lookup,
        /// then ApplyChanges. Moving the lookup ahead would let a denied caller's row be inspected
        /// before the exception.
        /// </summary>
        [VResumoVendas_DevolucaoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateVResumoVendas_Devolucao(VResumoVendas_Devolucao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_Devolucao")))
            {
                var authorizationResult = new VResumoVendas_DevolucaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // A return row with no filter attached passes this guard and is applied with a null
            // parent argument.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Insert for return rows. On a fresh instance, with no authorization context, the first
        /// such call always runs the insert attribute. If that passes, every later call, whatever
        /// its type, skips the hand-run check.
        /// </summary>
        [VResumoVendas_DevolucaoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertVResumoVendas_Devolucao(VResumoVendas_Devolucao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_Devolucao")))
            {
                var authorizationResult = new VResumoVendas_DevolucaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Delete for return rows. Denial throws before the guard, so an unauthorized delete under
        /// a parent being deleted still fails rather than being silently skipped.
        /// </summary>
        [VResumoVendas_DevolucaoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteVResumoVendas_Devolucao(VResumoVendas_Devolucao entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_Devolucao")))
            {
                var authorizationResult = new VResumoVendas_DevolucaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Update for sale-operation rows, following the same gate, guard and ApplyChanges
        /// sequence. The operation name and attribute used are the sale-operation update ones.
        /// </summary>
        [VResumoVendas_OperacaoVendaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateVResumoVendas_OperacaoVenda(VResumoVendas_OperacaoVenda entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateVResumoVendas_OperacaoVenda")))
            {
                var authorizationResult = new VResumoVendas_OperacaoVendaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            // The guard calls GetChangeOperation only when both the filter and ChangeSet are
            // non-null, because the && chain short-circuits left to right.
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Insert for sale-operation rows. When the gate is skipped because IsSecure is already
        /// true, the attribute is not constructed at all on this call.
        /// </summary>
        [VResumoVendas_OperacaoVendaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertVResumoVendas_OperacaoVenda(VResumoVendas_OperacaoVenda entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertVResumoVendas_OperacaoVenda")))
            {
                var authorizationResult = new VResumoVendas_OperacaoVendaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.VResumoVendasFiltro);
            }
        }

        /// <summary>
        /// Delete for sale-operation rows, the last of these methods. The ChangeOperation passed is
        /// Delete, and it is applied unless the parent filter is present and marked Delete in the
        /// ChangeSet.
        /// </summary>
        [VResumoVendas_OperacaoVendaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteVResumoVendas_OperacaoVenda(VResumoVendas_OperacaoVenda entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteVResumoVendas_OperacaoVenda")))
            {
                var authorizationResult = new VResumoVendas_OperacaoVendaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                this.IsSecure = true;
            }
            if (!(!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete))
            {
                // Hands the removal to the entity along with DbContext and its parent filter;
                // nothing is returned, so success shows only as the absence of an exception.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.VResumoVendasFiltro);
            }
		}
    }
}
