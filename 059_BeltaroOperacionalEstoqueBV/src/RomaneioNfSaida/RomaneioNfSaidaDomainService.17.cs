/*
 * Implements the delete, update and insert operations of a domain service for entities that belong
 * to a romaneio: item critiques (delete), log entries and payment records (update, insert and
 * delete). Each method first runs an authorization check unless the instance is already flagged
 * secure. A failed check throws a DomainException with the result's error message, and a passed
 * one sets IsSecure. For log and payment entities the change is then applied to DbContext through
 * ApplyChanges, together with the parent StkRomaneio, unless that parent is itself marked for
 * deletion in the current change set.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Operacional.BM;
    using Beltaro.Operacional.Estoque.BV;
    using Beltaro.Tools;
    using Beltaro.Data;
    
    
    public partial class RomaneioNfSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The authorization block is the whole body; the entity argument is not read.
        /// </summary>
        [StkRomaneioItemCriticasDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteStkRomaneioItemCriticas(StkRomaneioItemCriticas entity)
        {
            // IsSecure is shared by every method of this class, so once any check passes, later
            // calls on the same instance skip authorization entirely.
            if (!this.IsSecure)
            {
                // The explicit check runs when there is no AuthorizationContext, when the current
                // operation is unknown, or when its name differs from this method's. An example is
                // this method being called while the submitted operation is
                // "InsertStkRomaneioLog". When the names match and a context exists, this block
                // does nothing.
                if (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteStkRomaneioItemCriticas")))
                {
                    // A fresh instance of the same attribute type that decorates this method is
                    // asked to authorize the service itself.
                    AuthorizationResult ___result = new StkRomaneioItemCriticasDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (___result != AuthorizationResult.Allowed)
                    {
                        // Throwing here stops the method before any change reaches the DbContext.
                        throw new DomainException(___result.ErrorMessage);
                    }
                    // Only reached on Allowed, so a denial never marks the instance secure.
                    this.IsSecure = true;
                }
            }
        }
        
        [StkRomaneioLogUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateStkRomaneioLog(StkRomaneioLog entity)
        {
            // Same pattern as above: a passed or skipped check lets the change below proceed.
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateStkRomaneioLog")))
                {
                    AuthorizationResult ___result = new StkRomaneioLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (___result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(___result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            // The change is applied unless all three hold: the entity has a parent StkRomaneio, a
            // ChangeSet exists, and that parent's operation in it is Delete. With no parent or no
            // ChangeSet, the change is applied. With a parent marked Update it is applied, and
            // with a parent marked Delete it is skipped.
            if (!(!ObjectExtension.IsNull(entity.StkRomaneio) && !ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                // ApplyChanges receives the context, a null second argument, the Update operation
                // and the parent entity.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
            }
        }
        
        [StkRomaneioLogInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertStkRomaneioLog(StkRomaneioLog entity)
        {
            if (!this.IsSecure)
            {
                // The name compared must match this method exactly for the context-based path to
                // skip the explicit check.
                if (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertStkRomaneioLog")))
                {
                    AuthorizationResult ___result = new StkRomaneioLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (___result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(___result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            // Inserts follow the same parent-deletion rule, so a new log under a parent being
            // deleted is not added.
            if (!(!ObjectExtension.IsNull(entity.StkRomaneio) && !ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                // Passes Insert so the entity is added to the context with its parent.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
            }
        }
        
        [StkRomaneioLogDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteStkRomaneioLog(StkRomaneioLog entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteStkRomaneioLog")))
                {
                    AuthorizationResult ___result = new StkRomaneioLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (___result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(___result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            // Even a delete is skipped when the parent is being deleted in the same change set.
            if (!(!ObjectExtension.IsNull(entity.StkRomaneio) && !ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                // Passes Delete along with the parent entity.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
            }
        }
        
        [StkRomaneioNfPagamentoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateStkRomaneioNfPagamento(StkRomaneioNfPagamento entity)
        {
            if (!this.IsSecure)
            {
                // Authorization is checked before the payment record is touched.
                if (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "UpdateStkRomaneioNfPagamento")))
                {
                    AuthorizationResult ___result = new StkRomaneioNfPagamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (___result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(___result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            // Payment records use the same parent test on their StkRomaneio as log entries.
            if (!(!ObjectExtension.IsNull(entity.StkRomaneio) && !ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                // The update is applied with the parent passed as the last argument.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.StkRomaneio);
            }
        }
        
        [StkRomaneioNfPagamentoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertStkRomaneioNfPagamento(StkRomaneioNfPagamento entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "InsertStkRomaneioNfPagamento")))
                {
                    AuthorizationResult ___result = new StkRomaneioNfPagamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (___result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(___result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            // A new payment under a parent marked for deletion is not inserted.
            if (!(!ObjectExtension.IsNull(entity.StkRomaneio) && !ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                // Passes Insert with the parent entity.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.StkRomaneio);
            }
        }
        
        [StkRomaneioNfPagamentoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteStkRomaneioNfPagamento(StkRomaneioNfPagamento entity)
        {
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null || (!(this.ServiceContext != null && this.ServiceContext.Operation != null) || !(this.ServiceContext.Operation.Name == "DeleteStkRomaneioNfPagamento")))
                {
                    AuthorizationResult ___result = new StkRomaneioNfPagamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (___result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(___result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            
            // The payment is removed only when its parent is absent, there is no ChangeSet, or the
            // parent is not being deleted.
            if (!(!ObjectExtension.IsNull(entity.StkRomaneio) && !ObjectExtension.IsNull(this.ChangeSet) && this.ChangeSet.GetChangeOperation(entity.StkRomaneio) == ChangeOperation.Delete))
            {
                // Passes Delete with the parent entity.
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.StkRomaneio);
            }
        }
    }
}
