/*
 * Persists insert, update and delete changes for a set of sales-summary view entities in a WCF RIA
 * Services domain service. Every operation follows the same three steps. First it runs an explicit
 * authorization check through its matching custom attribute. Next it skips the entity when the
 * entity's VResumoVendasFiltro is marked for deletion in the same change set. Otherwise it calls
 * ApplyChanges with the shared DbContext, the operation kind and that filter as detail. The
 * IsSecure flag is shared state: once any operation on this service instance passes its check,
 * later operations on that instance skip theirs.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;

	public partial class ConsResumoVendasUpsellDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		/// <summary>
		/// The Update attribute registers this method as the update operation for
		/// VResumoVendas_TipoPagamento. The custom attribute above it is the same one the body
		/// instantiates for its manual check.
		/// </summary>
		[VResumoVendas_TipoPagamentoUpdateCustomAuthorizationAutoAttribute()]
		[Update()]
		public void UpdateVResumoVendas_TipoPagamento(VResumoVendas_TipoPagamento entity)
		{
			// The manual check runs only while IsSecure is false and this method is not the
			// current named operation. That is the case when there is no AuthorizationContext, no
			// ServiceContext.Operation, or an operation whose name differs from this method's.
			// Example: if the current operation is named InsertVResumoVendas_TipoPagamento, the
			// name test fails and the check runs here.
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateVResumoVendas_TipoPagamento"))
			{			
				// A fresh attribute instance is created and given this service as the object to
				// authorize against.
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_TipoPagamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				
				// The result is compared by reference, so only the shared Allowed instance lets
				// execution continue. Any other result object stops the operation with a
				// DomainException carrying that result's ErrorMessage.
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				// After a pass, every later operation on this service instance skips its own
				// check, whatever entity or kind it handles. Example: once this update passes, a
				// following DeleteVResumoVendas_DevolucaoPorOperador on the same instance goes
				// straight to its filter test.
				IsSecure = true;
			}

			// The filter and the ChangeSet must both be non-null before the change set is queried.
			// If either is null, the entity is applied normally. If the filter is marked Delete in
			// this change set, the method returns early.
			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				// Returning here means ApplyChanges is never called for this entity while its
				// filter is being deleted in the same submission.
				return;
			}
			
			// ApplyChanges receives the shared DbContext, the Update kind and the filter as
			// detail. The filter can be null at this point, because the guard above lets a null
			// filter through.
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Update, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Insert counterpart for VResumoVendas_TipoPagamento. It keeps the same order, so
		/// authorization is settled before the filter is inspected.
		/// </summary>
		[VResumoVendas_TipoPagamentoInsertCustomAuthorizationAutoAttribute()]
		[Insert()]
		public void InsertVResumoVendas_TipoPagamento(VResumoVendas_TipoPagamento entity)
		{
			// The bypass requires the current operation name to equal this literal exactly. If the
			// method is renamed but the string is not, the manual check will run on every call.
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertVResumoVendas_TipoPagamento"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_TipoPagamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				
				// A denied insert throws before IsSecure is set, so the flag stays false for any
				// later operation on this instance.
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			// An insert is dropped as well when its filter is marked for deletion in the change
			// set.
			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			// The entity is applied with the Insert kind, again passing the filter as detail.
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Insert, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Delete counterpart for VResumoVendas_TipoPagamento.
		/// </summary>
		[VResumoVendas_TipoPagamentoDeleteCustomAuthorizationAutoAttribute()]
		[Delete()]
		public void DeleteVResumoVendas_TipoPagamento(VResumoVendas_TipoPagamento entity)
		{
			// The bypass test here matches on DeleteVResumoVendas_TipoPagamento, so this method's
			// name literal and the delete attribute must stay in step.
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteVResumoVendas_TipoPagamento"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_TipoPagamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				
				// A refusal throws, so nothing below runs and the entity is left as it was.
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				// From here on, other operations on this instance skip their checks, including
				// inserts and updates of unrelated entities.
				IsSecure = true;
			}

			// When the filter itself is being deleted, this delete returns without calling
			// ApplyChanges for the entity.
			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			// The Delete kind is passed with the filter as detail; the filter may be null if the
			// entity has none.
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Delete, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Update operation for VResumoVendas_TipoPagamentoPorTerminal, using the same check, skip
		/// and apply steps as the payment-type methods above.
		/// </summary>
		[VResumoVendas_TipoPagamentoPorTerminalUpdateCustomAuthorizationAutoAttribute()]
		[Update()]
		public void UpdateVResumoVendas_TipoPagamentoPorTerminal(VResumoVendas_TipoPagamentoPorTerminal entity)
		{
			// Like the others, it bypasses the manual check only when the current operation name
			// equals this method's own name and an authorization context exists.
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateVResumoVendas_TipoPagamentoPorTerminal"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_TipoPagamentoPorTerminalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				
				// Only the shared Allowed instance passes the reference comparison.
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			// A null filter or a null ChangeSet skips the deletion lookup and falls through to
			// ApplyChanges.
			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			// The entity is applied with the Update kind and its filter as detail.
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Update, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Insert operation for VResumoVendas_TipoPagamentoPorTerminal.
		/// </summary>
		[VResumoVendas_TipoPagamentoPorTerminalInsertCustomAuthorizationAutoAttribute()]
		[Insert()]
		public void InsertVResumoVendas_TipoPagamentoPorTerminal(VResumoVendas_TipoPagamentoPorTerminal entity)
		{
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertVResumoVendas_TipoPagamentoPorTerminal"))
			{			
				// The insert-specific attribute decides this call; the update and delete
				// attributes are not consulted.
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_TipoPagamentoPorTerminalInsertCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				// Once set, IsSecure stays set for this instance, and no code shown here resets
				// it.
				IsSecure = true;
			}

			// The entity is skipped when its filter is marked for deletion in the change set.
			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Insert, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Delete operation for VResumoVendas_TipoPagamentoPorTerminal.
		/// </summary>
		[VResumoVendas_TipoPagamentoPorTerminalDeleteCustomAuthorizationAutoAttribute()]
		[Delete()]
		public void DeleteVResumoVendas_TipoPagamentoPorTerminal(VResumoVendas_TipoPagamentoPorTerminal entity)
		{
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteVResumoVendas_TipoPagamentoPorTerminal"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_TipoPagamentoPorTerminalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			// A delete whose filter is also being deleted returns early, so only the filter's own
			// removal is applied.
			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			// Otherwise the delete is applied through ApplyChanges with the filter as detail.
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Delete, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Update operation for VResumoVendas_TipoPagamentoDetalhado.
		/// </summary>
		[VResumoVendas_TipoPagamentoDetalhadoUpdateCustomAuthorizationAutoAttribute()]
		[Update()]
		public void UpdateVResumoVendas_TipoPagamentoDetalhado(VResumoVendas_TipoPagamentoDetalhado entity)
		{
			// Example: with IsSecure already true from an earlier operation, this whole condition
			// is false and the attribute is never created.
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateVResumoVendas_TipoPagamentoDetalhado"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_TipoPagamentoDetalhadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			// The ChangeSet is checked for null before GetChangeOperation is called on it.
			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Update, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Insert operation for VResumoVendas_TipoPagamentoDetalhado.
		/// </summary>
		[VResumoVendas_TipoPagamentoDetalhadoInsertCustomAuthorizationAutoAttribute()]
		[Insert()]
		public void InsertVResumoVendas_TipoPagamentoDetalhado(VResumoVendas_TipoPagamentoDetalhado entity)
		{
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertVResumoVendas_TipoPagamentoDetalhado"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_TipoPagamentoDetalhadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
				
				// The exception message comes from the result returned by the insert attribute.
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			// Applied with the Insert kind.
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Insert, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Delete operation for VResumoVendas_TipoPagamentoDetalhado.
		/// </summary>
		[VResumoVendas_TipoPagamentoDetalhadoDeleteCustomAuthorizationAutoAttribute()]
		[Delete()]
		public void DeleteVResumoVendas_TipoPagamentoDetalhado(VResumoVendas_TipoPagamentoDetalhado entity)
		{
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteVResumoVendas_TipoPagamentoDetalhado"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_TipoPagamentoDetalhadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			// The filter must appear in the change set as a Delete for the skip to happen. An
			// Update or Insert of the filter still lets this delete through.
			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Delete, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Update operation for VResumoVendas_DevolucaoPorDia, following the same pattern.
		/// </summary>
		[VResumoVendas_DevolucaoPorDiaUpdateCustomAuthorizationAutoAttribute()]
		[Update()]
		public void UpdateVResumoVendas_DevolucaoPorDia(VResumoVendas_DevolucaoPorDia entity)
		{
			// This literal must match the method name for the framework-invoked path to skip the
			// manual check.
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateVResumoVendas_DevolucaoPorDia"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_DevolucaoPorDiaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			// The entity is skipped when its filter is marked for deletion in the change set.
			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Update, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Insert operation for VResumoVendas_DevolucaoPorDia.
		/// </summary>
		[VResumoVendas_DevolucaoPorDiaInsertCustomAuthorizationAutoAttribute()]
		[Insert()]
		public void InsertVResumoVendas_DevolucaoPorDia(VResumoVendas_DevolucaoPorDia entity)
		{
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertVResumoVendas_DevolucaoPorDia"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_DevolucaoPorDiaInsertCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				// IsSecure is shared by all operations on this instance, not kept per entity type.
				IsSecure = true;
			}

			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Insert, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Delete operation for VResumoVendas_DevolucaoPorDia.
		/// </summary>
		[VResumoVendas_DevolucaoPorDiaDeleteCustomAuthorizationAutoAttribute()]
		[Delete()]
		public void DeleteVResumoVendas_DevolucaoPorDia(VResumoVendas_DevolucaoPorDia entity)
		{
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteVResumoVendas_DevolucaoPorDia"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_DevolucaoPorDiaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			// The early return applies to deletes too, so a deleted filter takes precedence over
			// deleting this entity.
			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Delete, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Update operation for VResumoVendas_DevolucaoPorTerminal.
		/// </summary>
		[VResumoVendas_DevolucaoPorTerminalUpdateCustomAuthorizationAutoAttribute()]
		[Update()]
		public void UpdateVResumoVendas_DevolucaoPorTerminal(VResumoVendas_DevolucaoPorTerminal entity)
		{
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateVResumoVendas_DevolucaoPorTerminal"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_DevolucaoPorTerminalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			// The filter test runs only after authorization has succeeded or been bypassed.
			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Update, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Insert operation for VResumoVendas_DevolucaoPorTerminal.
		/// </summary>
		[VResumoVendas_DevolucaoPorTerminalInsertCustomAuthorizationAutoAttribute()]
		[Insert()]
		public void InsertVResumoVendas_DevolucaoPorTerminal(VResumoVendas_DevolucaoPorTerminal entity)
		{
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertVResumoVendas_DevolucaoPorTerminal"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_DevolucaoPorTerminalInsertCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			// Applied with the Insert kind and the filter as detail.
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Insert, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Delete operation for VResumoVendas_DevolucaoPorTerminal.
		/// </summary>
		[VResumoVendas_DevolucaoPorTerminalDeleteCustomAuthorizationAutoAttribute()]
		[Delete()]
		public void DeleteVResumoVendas_DevolucaoPorTerminal(VResumoVendas_DevolucaoPorTerminal entity)
		{
			// The check is skipped when an earlier operation on this instance has already passed.
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteVResumoVendas_DevolucaoPorTerminal"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_DevolucaoPorTerminalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Delete, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Update operation for VResumoVendas_DevolucaoPorOperador.
		/// </summary>
		[VResumoVendas_DevolucaoPorOperadorUpdateCustomAuthorizationAutoAttribute()]
		[Update()]
		public void UpdateVResumoVendas_DevolucaoPorOperador(VResumoVendas_DevolucaoPorOperador entity)
		{
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateVResumoVendas_DevolucaoPorOperador"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_DevolucaoPorOperadorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			// The entity is skipped when its filter is marked for deletion in the change set.
			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Update, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Insert operation for VResumoVendas_DevolucaoPorOperador.
		/// </summary>
		[VResumoVendas_DevolucaoPorOperadorInsertCustomAuthorizationAutoAttribute()]
		[Insert()]
		public void InsertVResumoVendas_DevolucaoPorOperador(VResumoVendas_DevolucaoPorOperador entity)
		{
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "InsertVResumoVendas_DevolucaoPorOperador"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_DevolucaoPorOperadorInsertCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				// A pass here also opens every following operation on this instance without a
				// check.
				IsSecure = true;
			}

			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Insert, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Delete operation for VResumoVendas_DevolucaoPorOperador.
		/// </summary>
		[VResumoVendas_DevolucaoPorOperadorDeleteCustomAuthorizationAutoAttribute()]
		[Delete()]
		public void DeleteVResumoVendas_DevolucaoPorOperador(VResumoVendas_DevolucaoPorOperador entity)
		{
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "DeleteVResumoVendas_DevolucaoPorOperador"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_DevolucaoPorOperadorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			// The Delete kind goes to ApplyChanges together with the filter.
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Delete, detail: entity.VResumoVendasFiltro);
		}

		/// <summary>
		/// Update operation for VResumoVendas_MesAno, built the same way as the other methods here.
		/// </summary>
		[VResumoVendas_MesAnoUpdateCustomAuthorizationAutoAttribute()]
		[Update()]
		public void UpdateVResumoVendas_MesAno(VResumoVendas_MesAno entity)
		{
			// Example: a call with a null AuthorizationContext always reaches the manual check
			// unless IsSecure is already true.
			if (!IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "UpdateVResumoVendas_MesAno"))
			{			
				System.ComponentModel.DataAnnotations.AuthorizationResult result = new VResumoVendas_MesAnoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
				
				if (!ReferenceEquals(result, System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
					throw new DomainException(result.ErrorMessage);
				
				IsSecure = true;
			}

			// Both null tests come before the change-set lookup, so a missing filter cannot reach
			// GetChangeOperation.
			if ((!entity.VResumoVendasFiltro.IsNull() && !this.ChangeSet.IsNull()) && this.ChangeSet.GetChangeOperation(entity.VResumoVendasFiltro) == ChangeOperation.Delete)
			{
				return;
			}
			
			// The update is applied through ApplyChanges with the filter as detail.
			entity.ApplyChanges(this.DbContext, op: ChangeOperation.Update, detail: entity.VResumoVendasFiltro);
		}
	}
}
