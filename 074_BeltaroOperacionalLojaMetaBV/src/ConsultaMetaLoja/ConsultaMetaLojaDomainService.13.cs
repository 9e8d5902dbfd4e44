/*
 * Wraps four change-set operations in authorization and parent-aware persistence: delete for
 * WLjvMetaComparaLojaVendedor, and update, insert and delete for WLjvMetaComparaLojaAgrupada. Each
 * method first runs its own custom authorization attribute by hand, unless IsSecure is already
 * set, or an AuthorizationContext exists and the current operation is that same method. A passing
 * check sets IsSecure, so later calls on this service instance skip authorization. Each method
 * then hands the entity to ApplyChanges on the shared DbContext, with its WLjvMetaComparaLoja
 * parent, unless that parent is being deleted in the same change set.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
    using System.Data.SqlTypes;
    using System.Data.Objects;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    public partial class ConsultaMetaLojaDomainService : DomainService, IDataServiceContext
    {
        #region Public Methods

        /// <summary>
        /// Removes a vendedor comparison row, following the same guard-then-apply pattern as the
        /// grouped methods below.
        /// </summary>
        [WLjvMetaComparaLojaVendedorDeleteCustomAuthorizationAuto]
        [DeleteAttribute()]
        public void DeleteWLjvMetaComparaLojaVendedor(WLjvMetaComparaLojaVendedor entity)
        {
            // Beltaro.Tools.MethodPatchingCodeProcessor

if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteWLjvMetaComparaLojaVendedor")))
{
    // Runs only when the method is reached outside its own named operation, for example when
    // called from another operation, or when there is no AuthorizationContext. A result other than
    // Allowed aborts with the attribute's error message.
    var canDelete = new WLjvMetaComparaLojaVendedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
    if (canDelete != AuthorizationResult.Allowed)
        throw new DomainException(canDelete.ErrorMessage);

    // Marks the whole service instance as authorized, so every later operation on it bypasses
    // these checks.
    IsSecure = true;
}

            // Skips the child's change when its parent is already scheduled for deletion in this
            // change set. A null parent or a null ChangeSet lets ApplyChanges run.
            if (!(!entity.WLjvMetaComparaLoja.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.WLjvMetaComparaLoja) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.WLjvMetaComparaLoja);
            }
        }

        /// <summary>
        /// Updates a grouped comparison row, guarded by its own update authorization attribute.
        /// </summary>
        [WLjvMetaComparaLojaAgrupadaUpdateCustomAuthorizationAuto]
        [UpdateAttribute()]
        public void UpdateWLjvMetaComparaLojaAgrupada(WLjvMetaComparaLojaAgrupada entity)
        {
            // Beltaro.Tools.MethodPatchingCodeProcessor

if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "UpdateWLjvMetaComparaLojaAgrupada")))
{
    var canUpdate = new WLjvMetaComparaLojaAgrupadaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
    if (canUpdate != AuthorizationResult.Allowed)
        throw new DomainException(canUpdate.ErrorMessage);

    IsSecure = true;
}

            // Same parent-deletion guard as above, so an update is dropped when its parent is
            // being removed.
            if (!(!entity.WLjvMetaComparaLoja.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.WLjvMetaComparaLoja) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.WLjvMetaComparaLoja);
            }
        }

        /// <summary>
        /// Inserts a grouped comparison row, guarded by its own insert authorization attribute.
        /// </summary>
        [WLjvMetaComparaLojaAgrupadaInsertCustomAuthorizationAuto]
        [InsertAttribute()]
        public void InsertWLjvMetaComparaLojaAgrupada(WLjvMetaComparaLojaAgrupada entity)
        {
            // Beltaro.Tools.MethodPatchingCodeProcessor

if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "InsertWLjvMetaComparaLojaAgrupada")))
{
    var canInsert = new WLjvMetaComparaLojaAgrupadaInsertCustomAuthorizationAutoAttribute().Authorize(this);
    if (canInsert != AuthorizationResult.Allowed)
        throw new DomainException(canInsert.ErrorMessage);

    IsSecure = true;
}

            // An insert under a parent that is being deleted in the same change set is not
            // applied.
            if (!(!entity.WLjvMetaComparaLoja.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.WLjvMetaComparaLoja) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.WLjvMetaComparaLoja);
            }
        }

        /// <summary>
        /// Deletes a grouped comparison row under its own delete authorization attribute.
        /// </summary>
        [WLjvMetaComparaLojaAgrupadaDeleteCustomAuthorizationAuto]
        [DeleteAttribute()]
        public void DeleteWLjvMetaComparaLojaAgrupada(WLjvMetaComparaLojaAgrupada entity)
        {
            // Beltaro.Tools.MethodPatchingCodeProcessor

if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "DeleteWLjvMetaComparaLojaAgrupada")))
{
    var canDelete = new WLjvMetaComparaLojaAgrupadaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
    if (canDelete != AuthorizationResult.Allowed)
        throw new DomainException(canDelete.ErrorMessage);

    IsSecure = true;
}

            // Skips the delete when the parent's deletion is in the same change set.
            if (!(!entity.WLjvMetaComparaLoja.IsNull() && !ChangeSet.IsNull() && ChangeSet.GetChangeOperation(entity.WLjvMetaComparaLoja) == ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.WLjvMetaComparaLoja);
            }
        }

        #endregion Public Methods
    }
}

#pragma warning restore
