/*
 * Implements the update, insert and delete operations of a domain service for tax-rule child
 * records and economic groups, together with the authorization attributes that guard those kinds
 * of operation. Each operation first decides whether to run an authorization attribute itself. It
 * then persists the entity by calling the entity's ApplyChanges with the service's DbContext, the
 * change kind and the entity's LcfImpostoRegra parent. The service's IsSecure flag is shared
 * state. The first manual check that returns Allowed sets it, and after that later operations on
 * the same service instance skip their checks and the attributes return Allowed at once. An
 * attribute gets the service from the authorization context or from its Authorize method; with
 * neither, it validates against the current HTTP headers.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Administrativo.BM;
	using Beltaro.Data;
	using Beltaro.Tools;
	
using Beltaro.Business.Tools;
	
	
	public partial class RegraImpostoLocalDomainService : DomainService, IDataServiceContext
	{
        #region LcfImpostoRegraLocal
		
		/// <summary>
		/// The domain service pipeline evaluates this method-level attribute for the update. The
		/// same kind of check is also built by hand inside the body when the call does not arrive
		/// as this exact operation.
		/// </summary>
		[LcfImpostoRegraLocalUpdateCustomAuthorizationAuto]
		[Update]
        public void UpdateLcfImpostoRegraLocal(LcfImpostoRegraLocal entity)
        {
            // The manual check runs only while IsSecure is false and one of these holds:
            // AuthorizationContext, ServiceContext or its Operation is null, or Operation.Name
            // differs from this method's name. For example, with all contexts set and
            // Operation.Name equal to "UpdateLcfImpostoRegraLocal", the block is skipped and the
            // method-level attribute is left to authorize the call.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfImpostoRegraLocal"))
            {
                // A fresh attribute instance is created for each call. Authorize(this) hands it
                // this service, so the check reads this service's IsSecure and Headers rather than
                // pulling headers from ServiceHelper.
                AuthorizationResult lcfImpostoRegraLocalUpdateCustomAuthorizationAutoAttribute = new LcfImpostoRegraLocalUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws before ApplyChanges runs, so nothing is
                // persisted and the caller sees the attribute's ErrorMessage inside a
                // DomainException.
                if (lcfImpostoRegraLocalUpdateCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(lcfImpostoRegraLocalUpdateCustomAuthorizationAutoAttribute.ErrorMessage);

                // After one successful manual check, the whole service instance counts as
                // authorized. Every later operation on it skips this block, and the attributes
                // shown below short-circuit to Allowed, whatever entity type or change kind they
                // guard.
                this.IsSecure = true;
            }

            // ApplyChanges runs in three cases: when the entity has no LcfImpostoRegra parent,
            // when ChangeSet is null, or when the change set does not mark that parent as a
            // Delete. If the same submit deletes the parent, this update is skipped without any
            // error.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // The second argument is passed as null and the parent goes last.
                // ChangeOperation.Update selects the kind of change ApplyChanges performs against
                // this service's DbContext.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LcfImpostoRegra);
            }
        }
		
		/// <summary>
		/// Method-level authorization for inserts of LcfImpostoRegraLocal, evaluated by the
		/// pipeline. The body repeats it by hand under the same conditions as the update method.
		/// </summary>
		[LcfImpostoRegraLocalInsertCustomAuthorizationAuto]
		[Insert]
        public void InsertLcfImpostoRegraLocal(LcfImpostoRegraLocal entity)
        {
            // Same gate as the update: it is skipped once IsSecure is set, or when the framework
            // is running exactly "InsertLcfImpostoRegraLocal" with all contexts present.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfImpostoRegraLocal"))
            {
                // Authorize(this) makes the attribute evaluate against this service's state and
                // headers.
                AuthorizationResult lcfImpostoRegraLocalInsertCustomAuthorizationAutoAttribute = new LcfImpostoRegraLocalInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // A denied insert stops here with a DomainException, before the entity reaches the
                // DbContext.
                if (lcfImpostoRegraLocalInsertCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(lcfImpostoRegraLocalInsertCustomAuthorizationAutoAttribute.ErrorMessage);

                // Every later operation on this instance is now treated as authorized.
                this.IsSecure = true;
            }

            // An insert is also skipped when the change set deletes the entity's parent rule in
            // the same submit.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // ChangeOperation.Insert is the only argument that differs from the update path.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LcfImpostoRegra);
            }
        }
		
		/// <summary>
		/// Method-level authorization for deletes of LcfImpostoRegraLocal.
		/// </summary>
		[LcfImpostoRegraLocalDeleteCustomAuthorizationAuto]
		[Delete]
        public void DeleteLcfImpostoRegraLocal(LcfImpostoRegraLocal entity)
        {
            // Skipped when IsSecure is already true or the framework is executing
            // "DeleteLcfImpostoRegraLocal" with full context.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfImpostoRegraLocal"))
            {
                // The attribute runs against this service instance, so a prior grant held in
                // IsSecure is honoured.
                AuthorizationResult lcfImpostoRegraLocalDeleteCustomAuthorizationAutoAttribute = new LcfImpostoRegraLocalDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // On denial, the delete aborts with the attribute's message.
                if (lcfImpostoRegraLocalDeleteCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(lcfImpostoRegraLocalDeleteCustomAuthorizationAutoAttribute.ErrorMessage);

                // Marks this service instance as authorized for the rest of its operations.
                this.IsSecure = true;
            }

            // The child's own delete is skipped when its parent is also being deleted in this
            // change set. A null parent or a null ChangeSet still lets the delete run.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // ChangeOperation.Delete is handed to ApplyChanges together with the parent
                // reference.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LcfImpostoRegra);
            }
        }
		
        #endregion
		
		#region LcfImpostoRegraAutoriza
		
		/// <summary>
		/// Method-level authorization for updates of LcfImpostoRegraAutoriza.
		/// </summary>
		[LcfImpostoRegraAutorizaUpdateCustomAuthorizationAuto]
		[Update]
        public void UpdateLcfImpostoRegraAutoriza(LcfImpostoRegraAutoriza entity)
        {
            // The manual check runs only when IsSecure is false and the current operation is not
            // "UpdateLcfImpostoRegraAutoriza" with all contexts present.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfImpostoRegraAutoriza"))
            {
                // The attribute type instantiated here is the one defined at the end of this
                // namespace. It validates through this service's Headers unless IsSecure
                // short-circuits it.
                AuthorizationResult lcfImpostoRegraAutorizaUpdateCustomAuthorizationAutoAttribute = new LcfImpostoRegraAutorizaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Denial throws before any change is applied.
                if (lcfImpostoRegraAutorizaUpdateCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(lcfImpostoRegraAutorizaUpdateCustomAuthorizationAutoAttribute.ErrorMessage);

                // From here on, this service instance skips its manual checks.
                this.IsSecure = true;
            }

            // The update is skipped when the parent LcfImpostoRegra is deleted in the same change
            // set.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // Applies the update with this entity's parent as the last argument.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LcfImpostoRegra);
            }
        }
		
		/// <summary>
		/// Method-level authorization for inserts of LcfImpostoRegraAutoriza.
		/// </summary>
		[LcfImpostoRegraAutorizaInsertCustomAuthorizationAuto]
		[Insert]
        public void InsertLcfImpostoRegraAutoriza(LcfImpostoRegraAutoriza entity)
        {
            // Same gating rule as the other operations, keyed on the name
            // "InsertLcfImpostoRegraAutoriza".
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfImpostoRegraAutoriza"))
            {
                // Runs the insert check against this service's state.
                AuthorizationResult lcfImpostoRegraAutorizaInsertCustomAuthorizationAutoAttribute = new LcfImpostoRegraAutorizaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // A non-Allowed result aborts the insert with its ErrorMessage.
                if (lcfImpostoRegraAutorizaInsertCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(lcfImpostoRegraAutorizaInsertCustomAuthorizationAutoAttribute.ErrorMessage);

                // Grants the remaining operations on this instance.
                this.IsSecure = true;
            }

            // Skipped when the parent rule is being deleted in this submit.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // Applies an insert linked to the entity's LcfImpostoRegra.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LcfImpostoRegra);
            }
        }
		
		/// <summary>
		/// Method-level authorization for deletes of LcfImpostoRegraAutoriza.
		/// </summary>
		[LcfImpostoRegraAutorizaDeleteCustomAuthorizationAuto]
		[Delete]
        public void DeleteLcfImpostoRegraAutoriza(LcfImpostoRegraAutoriza entity)
        {
            // Gated by IsSecure and by whether the operation name is
            // "DeleteLcfImpostoRegraAutoriza".
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfImpostoRegraAutoriza"))
            {
                // Builds and runs the delete check with this service.
                AuthorizationResult lcfImpostoRegraAutorizaDeleteCustomAuthorizationAutoAttribute = new LcfImpostoRegraAutorizaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Denial throws a DomainException.
                if (lcfImpostoRegraAutorizaDeleteCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(lcfImpostoRegraAutorizaDeleteCustomAuthorizationAutoAttribute.ErrorMessage);

                // Marks the instance as authorized.
                this.IsSecure = true;
            }

            // A child delete is skipped when its parent delete is already in the change set.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // Applies the delete through the entity's ApplyChanges.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LcfImpostoRegra);
            }
        }
		
        #endregion
		
		#region TbcGrupoEconomico
		
		/// <summary>
		/// Method-level authorization for updates of TbcGrupoEconomico.
		/// </summary>
		[TbcGrupoEconomicoUpdateCustomAuthorizationAuto]
		[Update]
        public void UpdateTbcGrupoEconomico(TbcGrupoEconomico entity)
        {
            // Gated like the rule child types, keyed on "UpdateTbcGrupoEconomico".
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateTbcGrupoEconomico"))
            {
                // Runs the update check against this service instance.
                AuthorizationResult tbcGrupoEconomicoUpdateCustomAuthorizationAutoAttribute = new TbcGrupoEconomicoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // A non-Allowed result stops the update.
                if (tbcGrupoEconomicoUpdateCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(tbcGrupoEconomicoUpdateCustomAuthorizationAutoAttribute.ErrorMessage);

                // Later operations on this instance skip their checks.
                this.IsSecure = true;
            }

            // The guard reads this entity's own LcfImpostoRegra property and skips the update when
            // that reference is marked for Delete in the change set.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // Applies the update, passing the entity's LcfImpostoRegra as the last argument.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LcfImpostoRegra);
            }
        }
		
		/// <summary>
		/// Method-level authorization for inserts of TbcGrupoEconomico.
		/// </summary>
		[TbcGrupoEconomicoInsertCustomAuthorizationAuto]
		[Insert]
        public void InsertTbcGrupoEconomico(TbcGrupoEconomico entity)
        {
            // Skipped once IsSecure is set or when the operation is exactly
            // "InsertTbcGrupoEconomico" with full context.
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertTbcGrupoEconomico"))
            {
                // Runs the insert check with this service.
                AuthorizationResult tbcGrupoEconomicoInsertCustomAuthorizationAutoAttribute = new TbcGrupoEconomicoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // Denial aborts with the attribute's message.
                if (tbcGrupoEconomicoInsertCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(tbcGrupoEconomicoInsertCustomAuthorizationAutoAttribute.ErrorMessage);

                // Marks the instance as authorized.
                this.IsSecure = true;
            }

            // The insert is skipped when the related LcfImpostoRegra is being deleted in this
            // change set.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // Applies the insert through ApplyChanges.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LcfImpostoRegra);
            }
        }
		
		/// <summary>
		/// Method-level authorization for deletes of TbcGrupoEconomico.
		/// </summary>
		[TbcGrupoEconomicoDeleteCustomAuthorizationAuto]
		[Delete]
        public void DeleteTbcGrupoEconomico(TbcGrupoEconomico entity)
        {
            // Gated on IsSecure and the operation name "DeleteTbcGrupoEconomico".
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteTbcGrupoEconomico"))
            {
                // Runs the delete check against this service.
                AuthorizationResult tbcGrupoEconomicoDeleteCustomAuthorizationAutoAttribute = new TbcGrupoEconomicoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Denial throws before anything is removed.
                if (tbcGrupoEconomicoDeleteCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(tbcGrupoEconomicoDeleteCustomAuthorizationAutoAttribute.ErrorMessage);

                // Marks the instance as authorized.
                this.IsSecure = true;
            }

            // The delete is skipped when the related LcfImpostoRegra is also marked for Delete.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // Applies the delete.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LcfImpostoRegra);
            }
        }
		
        #endregion
		
		#region LcfImpostoRegraNcm
		
		/// <summary>
		/// Method-level authorization for updates of LcfImpostoRegraNcm.
		/// </summary>
		[LcfImpostoRegraNcmUpdateCustomAuthorizationAuto]
		[Update]
        public void UpdateLcfImpostoRegraNcm(LcfImpostoRegraNcm entity)
        {
            // Gated on IsSecure and the name "UpdateLcfImpostoRegraNcm".
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfImpostoRegraNcm"))
            {
                // Runs the update check with this service.
                AuthorizationResult lcfImpostoRegraNcmUpdateCustomAuthorizationAutoAttribute = new LcfImpostoRegraNcmUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Denial stops the update.
                if (lcfImpostoRegraNcmUpdateCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(lcfImpostoRegraNcmUpdateCustomAuthorizationAutoAttribute.ErrorMessage);

                // Marks the instance as authorized.
                this.IsSecure = true;
            }

            // Skipped when the parent rule is deleted in the same submit.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // Applies the update with the parent reference.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LcfImpostoRegra);
            }
        }
		
		/// <summary>
		/// Method-level authorization for inserts of LcfImpostoRegraNcm.
		/// </summary>
		[LcfImpostoRegraNcmInsertCustomAuthorizationAuto]
		[Insert]
        public void InsertLcfImpostoRegraNcm(LcfImpostoRegraNcm entity)
        {
            // Gated on IsSecure and the name "InsertLcfImpostoRegraNcm".
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfImpostoRegraNcm"))
            {
                // Runs the insert check with this service.
                AuthorizationResult lcfImpostoRegraNcmInsertCustomAuthorizationAutoAttribute = new LcfImpostoRegraNcmInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // Denial aborts the insert.
                if (lcfImpostoRegraNcmInsertCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(lcfImpostoRegraNcmInsertCustomAuthorizationAutoAttribute.ErrorMessage);

                // Marks the instance as authorized.
                this.IsSecure = true;
            }

            // Skipped when the parent rule is being deleted.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // Applies the insert.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LcfImpostoRegra);
            }
        }
		
		/// <summary>
		/// Method-level authorization for deletes of LcfImpostoRegraNcm.
		/// </summary>
		[LcfImpostoRegraNcmDeleteCustomAuthorizationAuto]
		[Delete]
        public void DeleteLcfImpostoRegraNcm(LcfImpostoRegraNcm entity)
        {
            // Gated on IsSecure and the name "DeleteLcfImpostoRegraNcm".
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfImpostoRegraNcm"))
            {
                // Runs the delete check with this service.
                AuthorizationResult lcfImpostoRegraNcmDeleteCustomAuthorizationAutoAttribute = new LcfImpostoRegraNcmDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Denial aborts the delete.
                if (lcfImpostoRegraNcmDeleteCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(lcfImpostoRegraNcmDeleteCustomAuthorizationAutoAttribute.ErrorMessage);

                // Marks the instance as authorized.
                this.IsSecure = true;
            }

            // Skipped when the parent rule is already being deleted.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // Applies the delete.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LcfImpostoRegra);
            }
        }
		
        #endregion
		
		#region LcfImpostoRegraOperacao
		
		/// <summary>
		/// Method-level authorization for updates of LcfImpostoRegraOperacao.
		/// </summary>
		[LcfImpostoRegraOperacaoUpdateCustomAuthorizationAuto]
		[Update]
        public void UpdateLcfImpostoRegraOperacao(LcfImpostoRegraOperacao entity)
        {
            // Gated on IsSecure and the name "UpdateLcfImpostoRegraOperacao".
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLcfImpostoRegraOperacao"))
            {
                // Runs the update check with this service.
                AuthorizationResult lcfImpostoRegraOperacaoUpdateCustomAuthorizationAutoAttribute = new LcfImpostoRegraOperacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                // Denial stops the update.
                if (lcfImpostoRegraOperacaoUpdateCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(lcfImpostoRegraOperacaoUpdateCustomAuthorizationAutoAttribute.ErrorMessage);

                // Marks the instance as authorized.
                this.IsSecure = true;
            }

            // Skipped when the parent rule is deleted in this change set.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // Applies the update.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LcfImpostoRegra);
            }
        }
		
		/// <summary>
		/// Method-level authorization for inserts of LcfImpostoRegraOperacao.
		/// </summary>
		[LcfImpostoRegraOperacaoInsertCustomAuthorizationAuto]
		[Insert]
        public void InsertLcfImpostoRegraOperacao(LcfImpostoRegraOperacao entity)
        {
            // Gated on IsSecure and the name "InsertLcfImpostoRegraOperacao".
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLcfImpostoRegraOperacao"))
            {
                // Runs the insert check with this service.
                AuthorizationResult lcfImpostoRegraOperacaoInsertCustomAuthorizationAutoAttribute = new LcfImpostoRegraOperacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // Denial aborts the insert.
                if (lcfImpostoRegraOperacaoInsertCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(lcfImpostoRegraOperacaoInsertCustomAuthorizationAutoAttribute.ErrorMessage);

                // Marks the instance as authorized.
                this.IsSecure = true;
            }

            // Skipped when the parent rule is being deleted.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // Applies the insert.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LcfImpostoRegra);
            }
        }
		
		/// <summary>
		/// Method-level authorization for deletes of LcfImpostoRegraOperacao.
		/// </summary>
		[LcfImpostoRegraOperacaoDeleteCustomAuthorizationAuto]
		[Delete]
        public void DeleteLcfImpostoRegraOperacao(LcfImpostoRegraOperacao entity)
        {
            // Gated on IsSecure and the name "DeleteLcfImpostoRegraOperacao".
            if (!this.IsSecure &&
                (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLcfImpostoRegraOperacao"))
            {
                // Runs the delete check with this service.
                AuthorizationResult lcfImpostoRegraOperacaoDeleteCustomAuthorizationAutoAttribute = new LcfImpostoRegraOperacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Denial aborts the delete.
                if (lcfImpostoRegraOperacaoDeleteCustomAuthorizationAutoAttribute != AuthorizationResult.Allowed)
                    throw new DomainException(lcfImpostoRegraOperacaoDeleteCustomAuthorizationAutoAttribute.ErrorMessage);

                // Marks the instance as authorized.
                this.IsSecure = true;
            }

            // Skipped when the parent rule is already marked for Delete.
            if (entity.LcfImpostoRegra.IsNull() ||
                this.ChangeSet.IsNull() ||
                this.ChangeSet.GetChangeOperation(entity.LcfImpostoRegra) != ChangeOperation.Delete)
            {
                // Applies the delete, which ends this region's pattern.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LcfImpostoRegra);
            }
        }
		
        #endregion
		
	}
	
	
	/// <summary>
	/// Update check on the LcfImpostoRegra resource key. It can be reached in two ways: the
	/// framework calls IsAuthorized with its context, or code calls Authorize with a service.
	/// </summary>
	public class LcfImpostoRegraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// This holds the service whose IsSecure flag and headers drive the check.
        /// </summary>
        private RegraImpostoLocalDomainService _domainService = null;
        /// <summary>
        /// When the framework supplies a context whose GetService yields something other than this
        /// service type, the "as" cast gives null. The check then behaves as if no service exists.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Authorize passes a null context, so there the supplied service is used as given.
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RegraImpostoLocalDomainService)) as RegraImpostoLocalDomainService;

            // A service whose IsSecure is already true is allowed without consulting
            // ValidateAuthorization or any headers.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Header source trace: Authorize() with its default null leaves no service, so
            // ServiceHelper.GetHttpHeaders() is used; Authorize(service) uses service.Headers. The
            // result of ValidateAuthorization is returned unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// This runs the check outside the framework pipeline.
		/// </summary>
		public AuthorizationResult Authorize(RegraImpostoLocalDomainService domainService = null)
        {
            // The field is overwritten on each call, so a reused attribute instance keeps the last
            // service it was given.
            this._domainService = domainService;
            // Passing a null context forces IsAuthorized to read the stored field; the principal
            // is not used by IsAuthorized.
            return this.IsAuthorized(null, null);
        }
    }
	
	/// <summary>
	/// Insert counterpart of the LcfImpostoRegra check; it differs only in passing
	/// AuthorizationType.Insert.
	/// </summary>
	public class LcfImpostoRegraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Set by Authorize and read only when IsAuthorized gets a null context.
        /// </summary>
        private RegraImpostoLocalDomainService _domainService = null;
        /// <summary>
        /// Resolves the service from the context or the field, then short-circuits on IsSecure.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context that cannot supply this service type leaves domainService null.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RegraImpostoLocalDomainService)) as RegraImpostoLocalDomainService;

            // An already authorized service bypasses the permission lookup.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Validates Insert on the LcfImpostoRegra key, using the service's Headers or, without
            // a service, the current HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// Lets code run the insert check directly; with no argument it falls back to HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(RegraImpostoLocalDomainService domainService = null)
        {
            // Stores the service so the null-context branch can find it.
            this._domainService = domainService;
            // A null context routes IsAuthorized to the stored service.
            return this.IsAuthorized(null, null);
        }
    }
	
	/// <summary>
	/// Delete counterpart, passing AuthorizationType.Delete.
	/// </summary>
	public class LcfImpostoRegraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Holds the service given to Authorize.
        /// </summary>
        private RegraImpostoLocalDomainService _domainService = null;
        /// <summary>
        /// Same resolution and short-circuit as the insert check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Falls back to the stored field when the context is null.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RegraImpostoLocalDomainService)) as RegraImpostoLocalDomainService;

            // Allows immediately when IsSecure is already set.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Validates Delete on the LcfImpostoRegra key with the chosen headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// Runs the delete check outside the pipeline.
		/// </summary>
		public AuthorizationResult Authorize(RegraImpostoLocalDomainService domainService = null)
        {
            // Stores the service for the null-context branch.
            this._domainService = domainService;
            // A null context selects the stored service.
            return this.IsAuthorized(null, null);
        }
    }
	
	/// <summary>
	/// Query counterpart, passing AuthorizationType.Query; it follows the same IsSecure
	/// short-circuit as the others.
	/// </summary>
	public class LcfImpostoRegraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Holds the service given to Authorize.
        /// </summary>
        private RegraImpostoLocalDomainService _domainService = null;
        /// <summary>
        /// Same resolution logic as the other checks.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Takes the service from the context when one is supplied.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RegraImpostoLocalDomainService)) as RegraImpostoLocalDomainService;

            // An authorized service allows queries without any lookup.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Validates Query on the LcfImpostoRegra key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// Runs the query check directly.
		/// </summary>
		public AuthorizationResult Authorize(RegraImpostoLocalDomainService domainService = null)
        {
            // Stores the service for the null-context branch.
            this._domainService = domainService;
            // A null context selects the stored service.
            return this.IsAuthorized(null, null);
        }
    }

	/// <summary>
	/// Holder of a code and a description. Both strings start null, and no validation is applied to
	/// them.
	/// </summary>
	public class ItemFiscalInfo
	{
		public string Codigo { get; set; }
		public string Descricao { get; set; }
	}

	/// <summary>
	/// Holder of a code and a name. Both strings start null and are not validated.
	/// </summary>
	public class FornecedorInfo
	{
		public string Codigo { get; set; }
		public string Nome { get; set; }
	}

	/// <summary>
	/// Holder of a code and a description, with the same shape as ItemFiscalInfo.
	/// </summary>
	public class BandeiraRedeInfo
	{
		public string Codigo { get; set; }
		public string Descricao { get; set; }
	}

	/// <summary>
	/// Update check used by UpdateLcfImpostoRegraAutoriza and InsertLcfImpostoRegraAutoriza's
	/// sibling region. It passes the same resource key string as
	/// LcfImpostoRegraUpdateCustomAuthorizationAutoAttribute, with AuthorizationType.Update.
	/// </summary>
	public class LcfImpostoRegraAutorizaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Set by Authorize, which UpdateLcfImpostoRegraAutoriza calls with its own service.
        /// </summary>
        private RegraImpostoLocalDomainService _domainService = null;
        /// <summary>
        /// Resolves the service the same way as the other checks.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context selects the service stored by Authorize.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(RegraImpostoLocalDomainService)) as RegraImpostoLocalDomainService;

            // Allows at once when the service was already authorized by an earlier operation.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Validates Update on the LcfImpostoRegra key, not on a separate key for this entity.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfImpostoRegra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		
		/// <summary>
		/// Entry point used from UpdateLcfImpostoRegraAutoriza.
		/// </summary>
		public AuthorizationResult Authorize(RegraImpostoLocalDomainService domainService = null)
        {
            // Stores the calling service.
            this._domainService = domainService;
            // A null context makes IsAuthorized read the stored service.
            return this.IsAuthorized(null, null);
        }
    }
}
