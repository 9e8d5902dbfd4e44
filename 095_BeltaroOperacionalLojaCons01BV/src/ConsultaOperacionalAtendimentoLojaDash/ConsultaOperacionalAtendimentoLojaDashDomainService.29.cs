/*
 * Applies client change-set operations for three entity kinds: deletion of LjvMovimentoTrocaW, and
 * insertion, update and deletion of Atendimento and FaixaHora. Each method first checks
 * authorization through its own attribute, then passes the entity to ApplyChanges with DbContext,
 * the matching ChangeOperation and the entity's LjvAtendimentoDash. The IsSecure flag is shared by
 * all six methods. Once any of them passes its check, later calls on the same service instance
 * skip their own checks. A child entity is not applied when its LjvAtendimentoDash is already
 * marked Delete in the same change set.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;


    // Implements application logic using the BeltaroOperacional context.
    public partial class ConsultaOperacionalAtendimentoLojaDashDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Operacoes

        /// <summary>
        /// Deletes an instance of LjvMovimentoTrocaW.
        /// </summary>
        /// <param name="entity">Instance to be deleted.</param>
        [Delete()]
        [LjvMovimentoTrocaWDeleteCustomAuthorizationAuto]
        public void DeleteLjvMovimentoTrocaW(LjvMovimentoTrocaW entity)
        {
            // The manual check runs only while IsSecure is false and the call does not look like
            // this same operation dispatched with an authorization context. That covers a null
            // AuthorizationContext, a missing ServiceContext or Operation, or an Operation.Name
            // other than "DeleteLjvMovimentoTrocaW", such as when another method calls this one
            // directly.
            if (IsSecure == false && (base.AuthorizationContext == null || !(base.ServiceContext != null && base.ServiceContext.Operation != null) || base.ServiceContext.Operation.Name != "DeleteLjvMovimentoTrocaW"))
            {
                // A new attribute instance is built and asked to authorize this service, so the
                // rule that the method's attribute declares is enforced on this path too.
                System.ComponentModel.DataAnnotations.AuthorizationResult _validateOperationResult0 = new LjvMovimentoTrocaWDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (_validateOperationResult0 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the operation with a DomainException
                    // that carries the attribute's error message, and nothing is applied to
                    // DbContext.
                    throw new DomainException(_validateOperationResult0.ErrorMessage);
                }
                // Setting the flag turns off the manual check for every later call on this
                // instance, including calls to the Atendimento and FaixaHora methods.
                IsSecure = true;
            }
            // The change is skipped only when the parent LjvAtendimentoDash is present, a
            // ChangeSet exists, and that parent is itself queued for Delete. A null parent or a
            // null ChangeSet always lets the change through.
            if (entity.LjvAtendimentoDash.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
            {
                // Records the removal against DbContext, with the parent passed as the last
                // argument.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
            }
        }

        /// <summary>
        /// Updates an instance of Atendimento.
        /// </summary>
        /// <param name="entity">Instance to be updated.</param>
        [Update()]
        [AtendimentoUpdateCustomAuthorizationAuto]
        public void UpdateAtendimento(Atendimento entity)
        {
            // Same gate as the other methods, keyed on the operation name "UpdateAtendimento". If
            // IsSecure was already set by an earlier passing check, this method applies without
            // authorizing again.
            if (IsSecure == false && (base.AuthorizationContext == null || !(base.ServiceContext != null && base.ServiceContext.Operation != null) || base.ServiceContext.Operation.Name != "UpdateAtendimento"))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _validateOperationResult0 = new AtendimentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (_validateOperationResult0 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // A refused update throws before any state is touched, so the Atendimento is
                    // left as it was in DbContext.
                    throw new DomainException(_validateOperationResult0.ErrorMessage);
                }
                IsSecure = true;
            }
            // Example: a change set that deletes an LjvAtendimentoDash and also updates one of its
            // Atendimento entries reaches this line with GetChangeOperation returning Delete, so
            // the update is dropped.
            if (entity.LjvAtendimentoDash.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
            {
                // Passes ChangeOperation.Update so ApplyChanges treats the entity as modified
                // rather than new.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
            }
        }
        
        /// <summary>
        /// Adds an instance of Atendimento to the domain service's underlying
        /// data source.
        /// </summary>
        /// <param name="entity">Instance to be added.</param>
        [Insert()]
        [AtendimentoInsertCustomAuthorizationAuto]
        public void InsertAtendimento(Atendimento entity)
        {            
            // Dispatch check for "InsertAtendimento". A direct call from other code with IsSecure
            // still false falls into the manual authorization below.
            if (IsSecure == false && (base.AuthorizationContext == null || !(base.ServiceContext != null && base.ServiceContext.Operation != null) || base.ServiceContext.Operation.Name != "InsertAtendimento"))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _validateOperationResult0 = new AtendimentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (_validateOperationResult0 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_validateOperationResult0.ErrorMessage);
                }
                IsSecure = true;
            }
            // An insert under a parent that is being deleted in the same submission is silently
            // ignored rather than rejected.
            if (entity.LjvAtendimentoDash.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
            {
                // The Insert operation together with the parent reference is what attaches the new
                // Atendimento to its LjvAtendimentoDash in DbContext.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
            }
        }

        /// <summary>
        /// Deletes an instance of Atendimento.
        /// </summary>
        /// <param name="entity">Instance to be deleted.</param>
        [Delete()]
        [AtendimentoDeleteCustomAuthorizationAuto]
        public void DeleteAtendimento(Atendimento entity)
        {
            // Operation name compared here is "DeleteAtendimento". Any mismatch forces the
            // attribute check.
            if (IsSecure == false && (base.AuthorizationContext == null || !(base.ServiceContext != null && base.ServiceContext.Operation != null) || base.ServiceContext.Operation.Name != "DeleteAtendimento"))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _validateOperationResult0 = new AtendimentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (_validateOperationResult0 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_validateOperationResult0.ErrorMessage);
                }
                IsSecure = true;
            }
            // When the parent's own deletion is in the change set, this delete is skipped and the
            // Atendimento is not deleted by this method.
            if (entity.LjvAtendimentoDash.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
            }
        }

        /// <summary>
        /// Updates an instance of FaixaHora.
        /// </summary>
        /// <param name="entity">Instance to be updated.</param>
        [Update()]
        [FaixaHoraUpdateCustomAuthorizationAuto]
        public void UpdateFaixaHora(FaixaHora entity)
        {
            // Authorization gate for "UpdateFaixaHora", following the same rule set as the
            // Atendimento methods.
            if (IsSecure == false && (base.AuthorizationContext == null || !(base.ServiceContext != null && base.ServiceContext.Operation != null) || base.ServiceContext.Operation.Name != "UpdateFaixaHora"))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _validateOperationResult0 = new FaixaHoraUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (_validateOperationResult0 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_validateOperationResult0.ErrorMessage);
                }
                IsSecure = true;
            }
            // FaixaHora also hangs off LjvAtendimentoDash, so the same parent-deletion test
            // applies to it.
            if (entity.LjvAtendimentoDash.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoDash);
            }
        }
        
        /// <summary>
        /// Adds an instance of FaixaHora to the domain service's underlying
        /// data source.
        /// </summary>
        /// <param name="entity">Instance to be added.</param>
        [Insert()]
        [FaixaHoraInsertCustomAuthorizationAuto]
        public void InsertFaixaHora(FaixaHora entity)
        {            
            // Dispatch check for "InsertFaixaHora". A mismatch or a missing context makes the
            // attribute authorize the call.
            if (IsSecure == false && (base.AuthorizationContext == null || !(base.ServiceContext != null && base.ServiceContext.Operation != null) || base.ServiceContext.Operation.Name != "InsertFaixaHora"))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _validateOperationResult0 = new FaixaHoraInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (_validateOperationResult0 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_validateOperationResult0.ErrorMessage);
                }
                IsSecure = true;
            }
            // A new FaixaHora whose LjvAtendimentoDash is queued for Delete is not inserted.
            if (entity.LjvAtendimentoDash.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoDash);
            }
        }

        /// <summary>
        /// Deletes an instance of FaixaHora.
        /// </summary>
        /// <param name="entity">Instance to be deleted.</param>
        [Delete()]
        [FaixaHoraDeleteCustomAuthorizationAuto]
        public void DeleteFaixaHora(FaixaHora entity)
        {
            // Last gate in this group, for "DeleteFaixaHora". It is skipped entirely if any
            // earlier method on this instance already set IsSecure.
            if (IsSecure == false && (base.AuthorizationContext == null || !(base.ServiceContext != null && base.ServiceContext.Operation != null) || base.ServiceContext.Operation.Name != "DeleteFaixaHora"))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult _validateOperationResult0 = new FaixaHoraDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (_validateOperationResult0 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(_validateOperationResult0.ErrorMessage);
                }
                IsSecure = true;
            }
            // When the parent is being deleted in the same change set, this method applies no
            // separate delete for the FaixaHora.
            if (entity.LjvAtendimentoDash.IsNull() || base.ChangeSet.IsNull() || base.ChangeSet.GetChangeOperation(entity.LjvAtendimentoDash) != ChangeOperation.Delete)
            {
                // Only a FaixaHora with no parent, no ChangeSet, or a parent not marked Delete
                // reaches this call.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoDash);
            }
        }
        
        #endregion
    }
}

#pragma warning restore 1591
