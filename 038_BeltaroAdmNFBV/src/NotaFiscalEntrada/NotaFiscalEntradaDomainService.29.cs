/*
 * Server-side change handlers for a RIA Services domain service take one entity per Insert, Update
 * or Delete call, check the caller's permission, and then, for entities that hang off an
 * LnfNotaFiscalEntrada, pass the change to the entity's ApplyChanges against DbContext. Each
 * handler uses the same guard. When the method is not running as its own named operation and
 * IsSecure is still false, it evaluates its custom authorization attribute by hand and throws
 * DomainException on refusal. A successful check sets IsSecure, which later handlers on the same
 * instance read.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Administrativo.BM; using BeltaroAdministrativo = Beltaro.Administrativo.BM.BeltaroAdministrativo;
    using Beltaro.Adm.NF.BV; using BeltaroAdmNFBV = Beltaro.Adm.NF.BV;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business;
    using Beltaro.Business.Common; using BusinessCommon = Beltaro.Business.Common;

    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {

		/// <summary>
		/// Deletes a rateio row belonging to an LnfNotaFiscalEntrada; the guard below evaluates the
		/// same attribute type that decorates the method.
		/// </summary>
		[LnfNotaFiscalRateioDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalRateio(LnfNotaFiscalRateio entity)
		{
            // The manual check runs when this method is not the invoked operation, such as when
            // another handler reaches it or when no ServiceContext exists. Trace: IsSecure false
            // and Operation.Name "DeleteLnfNotaFiscalRateio" make the right side false, so the
            // block is skipped. Any other operation name enters it. The literal must match the
            // method name exactly, or the check runs on every call.
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "DeleteLnfNotaFiscalRateio"))
            {
                // Builds a fresh instance of the decorating attribute and evaluates it against
                // this service instance.
                AuthorizationResult auth = new LnfNotaFiscalRateioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the handler before DbContext is touched and
                // passes the rule's ErrorMessage to the caller.
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                // Marks the instance as checked. This method never clears the flag, so handlers
                // called afterwards on this instance skip their manual check.
                IsSecure = true;
            }

			// The child's own change is skipped when its parent LnfNotaFiscalEntrada is marked
			// Delete in the current change set. Example: a parent marked Update gives Update !=
			// Delete, so the delete below runs; a parent marked Delete makes the whole condition
			// false and nothing is applied. A null parent or null ChangeSet short-circuits to
			// applying the change, so GetChangeOperation is only reached when both are present.
			if (entity.LnfNotaFiscalEntrada.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				// Hands ChangeOperation.Delete and the parent entity to the entity's ApplyChanges,
				// which works against this.DbContext.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
			}
		}



		/// <summary>
		/// Follows the same flow as the rateio delete: guard first, then ApplyChanges with Update
		/// unless the parent nota fiscal is being deleted.
		/// </summary>
		[LnfNotaFiscalPagamentoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalPagamento(LnfNotaFiscalPagamento entity)
		{
            // The literal "UpdateLnfNotaFiscalPagamento" is compared with the running operation,
            // so it must stay in step with the method name.
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "UpdateLnfNotaFiscalPagamento"))
            {
                AuthorizationResult auth = new LnfNotaFiscalPagamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }

			// An update to a pagamento whose parent is marked Delete in the same submission is not
			// applied separately.
			if (entity.LnfNotaFiscalEntrada.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
			}
		}


		/// <summary>
		/// Inserts a pagamento under its LnfNotaFiscalEntrada after the guard allows it.
		/// </summary>
		[LnfNotaFiscalPagamentoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalPagamento(LnfNotaFiscalPagamento entity)
		{
            // Skipped when invoked directly as InsertLnfNotaFiscalPagamento or when an earlier
            // handler already set IsSecure.
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "InsertLnfNotaFiscalPagamento"))
            {
                AuthorizationResult auth = new LnfNotaFiscalPagamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }

			// A new pagamento added under a nota fiscal that is also being deleted is not inserted
			// here.
			if (entity.LnfNotaFiscalEntrada.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				// Uses ChangeOperation.Insert with the parent entity so ApplyChanges knows which
				// nota fiscal the row belongs to.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
			}
		}


		/// <summary>
		/// Deletes a pagamento with the same parent-aware rule as the other child handlers.
		/// </summary>
		[LnfNotaFiscalPagamentoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalPagamento(LnfNotaFiscalPagamento entity)
		{
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "DeleteLnfNotaFiscalPagamento"))
            {
                AuthorizationResult auth = new LnfNotaFiscalPagamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }

			// Removal is skipped only when the parent itself is marked Delete in this change set.
			if (entity.LnfNotaFiscalEntrada.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
			}
		}



		/// <summary>
		/// Updates an observation row linked to an LnfNotaFiscalEntrada.
		/// </summary>
		[LnfNotaFiscalObsFiscoContUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateLnfNotaFiscalObsFiscoCont(LnfNotaFiscalObsFiscoCont entity)
		{
            // The attribute used here is specific to updating this entity type, so insert and
            // delete rights are checked separately.
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "UpdateLnfNotaFiscalObsFiscoCont"))
            {
                AuthorizationResult auth = new LnfNotaFiscalObsFiscoContUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }

			// Same parent check as the pagamento handlers: a parent marked Delete suppresses this
			// update.
			if (entity.LnfNotaFiscalEntrada.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalEntrada);
			}
		}


		/// <summary>
		/// Inserts an observation row under its parent nota fiscal.
		/// </summary>
		[LnfNotaFiscalObsFiscoContInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertLnfNotaFiscalObsFiscoCont(LnfNotaFiscalObsFiscoCont entity)
		{
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "InsertLnfNotaFiscalObsFiscoCont"))
            {
                AuthorizationResult auth = new LnfNotaFiscalObsFiscoContInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }

			// When the parent is null, the insert is still applied, with a null parent passed to
			// ApplyChanges.
			if (entity.LnfNotaFiscalEntrada.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalEntrada);
			}
		}


		/// <summary>
		/// Deletes an observation row unless its parent is being deleted in the same change set.
		/// </summary>
		[LnfNotaFiscalObsFiscoContDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteLnfNotaFiscalObsFiscoCont(LnfNotaFiscalObsFiscoCont entity)
		{
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "DeleteLnfNotaFiscalObsFiscoCont"))
            {
                AuthorizationResult auth = new LnfNotaFiscalObsFiscoContDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }

			if (entity.LnfNotaFiscalEntrada.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.LnfNotaFiscalEntrada) != ChangeOperation.Delete)
			{
				// ApplyChanges receives Delete and the parent entity, as in the other child
				// deletes.
				entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalEntrada);
			}
		}



		/// <summary>
		/// For OperacaoFinalidade, the method runs only the authorization guard; no ApplyChanges
		/// call follows here.
		/// </summary>
		[OperacaoFinalidadeUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateOperacaoFinalidade(OperacaoFinalidade entity)
		{
            // A refused check throws DomainException; an allowed one returns after setting
            // IsSecure.
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "UpdateOperacaoFinalidade"))
            {
                AuthorizationResult auth = new OperacaoFinalidadeUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }
		}


		/// <summary>
		/// Insert handler with only the authorization guard for OperacaoFinalidade.
		/// </summary>
		[OperacaoFinalidadeInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertOperacaoFinalidade(OperacaoFinalidade entity)
		{
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "InsertOperacaoFinalidade"))
            {
                AuthorizationResult auth = new OperacaoFinalidadeInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }
		}


		/// <summary>
		/// Delete handler with only the authorization guard for OperacaoFinalidade.
		/// </summary>
		[OperacaoFinalidadeDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteOperacaoFinalidade(OperacaoFinalidade entity)
		{
            // The guard compares against "DeleteOperacaoFinalidade"; a mismatch with the method
            // name would force the manual check each time.
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "DeleteOperacaoFinalidade"))
            {
                AuthorizationResult auth = new OperacaoFinalidadeDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }
		}



		/// <summary>
		/// For CondicaoPgto, the update handler only authorizes; it has no ChangeSet or parent
		/// check because the type is handled without a nota fiscal parent here.
		/// </summary>
		[CondicaoPgtoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateCondicaoPgto(CondicaoPgto entity)
		{
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "UpdateCondicaoPgto"))
            {
                AuthorizationResult auth = new CondicaoPgtoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }
		}


		/// <summary>
		/// Insert handler for CondicaoPgto, limited to the guard.
		/// </summary>
		[CondicaoPgtoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertCondicaoPgto(CondicaoPgto entity)
		{
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "InsertCondicaoPgto"))
            {
                AuthorizationResult auth = new CondicaoPgtoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }
		}


		/// <summary>
		/// Delete handler for CondicaoPgto, limited to the guard.
		/// </summary>
		[CondicaoPgtoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteCondicaoPgto(CondicaoPgto entity)
		{
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "DeleteCondicaoPgto"))
            {
                AuthorizationResult auth = new CondicaoPgtoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }
		}


		
		/// <summary>
		/// Update handler for CodigoFiscalOperacao, limited to the authorization guard.
		/// </summary>
		[CodigoFiscalOperacaoUpdateCustomAuthorizationAuto]
		[Update]
		public void UpdateCodigoFiscalOperacao(CodigoFiscalOperacao entity)
		{
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "UpdateCodigoFiscalOperacao"))
            {
                AuthorizationResult auth = new CodigoFiscalOperacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }
		}


		/// <summary>
		/// Insert handler for CodigoFiscalOperacao, limited to the authorization guard.
		/// </summary>
		[CodigoFiscalOperacaoInsertCustomAuthorizationAuto]
		[Insert]
		public void InsertCodigoFiscalOperacao(CodigoFiscalOperacao entity)
		{
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "InsertCodigoFiscalOperacao"))
            {
                AuthorizationResult auth = new CodigoFiscalOperacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                IsSecure = true;
            }
		}


		/// <summary>
		/// Delete handler for CodigoFiscalOperacao, limited to the authorization guard.
		/// </summary>
		[CodigoFiscalOperacaoDeleteCustomAuthorizationAuto]
		[Delete]
		public void DeleteCodigoFiscalOperacao(CodigoFiscalOperacao entity)
		{
            if (!IsSecure && (AuthorizationContext.IsNull() || ServiceContext.IsNull() || ServiceContext.Operation.IsNull() || ServiceContext.Operation.Name != "DeleteCodigoFiscalOperacao"))
            {
                AuthorizationResult auth = new CodigoFiscalOperacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (auth != AuthorizationResult.Allowed)
                    throw new DomainException(auth.ErrorMessage);
                // Setting IsSecure here also lets later handlers on this instance skip their
                // manual checks.
                IsSecure = true;
            }
		}

    }
}
