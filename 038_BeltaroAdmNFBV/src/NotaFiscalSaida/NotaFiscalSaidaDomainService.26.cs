/*
 * Carries out the insert, update and delete steps that a DomainService change set sends for
 * several entity types, passing each entity to its own ApplyChanges together with a parent entity.
 * Each method first settles authorization. Unless the instance's IsSecure flag is already true, or
 * the running service operation has that method's own name, it invokes the matching authorization
 * attribute itself, throws a DomainException on refusal and then sets IsSecure, so later calls on
 * the same instance skip the check. Only after that does it ask the ChangeSet for the parent's
 * operation. It calls ApplyChanges with the DbContext, the operation kind and the parent, unless a
 * non-null parent is itself marked Delete in a non-null ChangeSet. The parent is
 * LnfNotaFiscalItemSaida, LnfNotaFiscalSaida or LnfNotaFiscalRelacionada, depending on the entity
 * type.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Entity = Beltaro.Data.Entity;
    using System.Data.Entity;
    using System.Transactions;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Data.SqlClient;
    using global::Beltaro.Tools;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;



    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        #region Métodos Públicos

        #region LnfNotaFiscalItemSaidaVeiculo
        /// <summary>
        /// Delete handler for LnfNotaFiscalItemSaidaVeiculo, whose parent is
        /// LnfNotaFiscalItemSaida. It returns nothing; its only effect past authorization is the
        /// ApplyChanges call, which is skipped when that parent is being deleted in the same change
        /// set.
        /// </summary>
        [LnfNotaFiscalItemSaidaVeiculoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscalItemSaidaVeiculo(LnfNotaFiscalItemSaidaVeiculo entity)
        {
            // The manual check is skipped in two cases. Either IsSecure is already true from an
            // earlier successful check on this instance, or AuthorizationContext, ServiceContext
            // and its Operation all exist and the operation is named exactly
            // "DeleteLnfNotaFiscalItemSaidaVeiculo", so the service is running this method as its
            // own operation with the attribute above on it. Reached from another operation, or
            // with any of those contexts null, the check runs.
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "DeleteLnfNotaFiscalItemSaidaVeiculo")))))
            {
                // A new instance of the same attribute type that decorates the method is asked to
                // authorize this service, so a direct call meets the same attribute as a
                // dispatched one.
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                // Any result other than Allowed aborts the call before the entity reaches
                // ApplyChanges, and the DomainException carries the attribute's error message.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Set only after a successful check. Each handler here tests IsSecure first and
                // nothing shown resets it, so later handler calls on this instance skip their own
                // authorization.
                this.IsSecure = true;
            }

            // ApplyChanges is skipped only when the parent is non-null, the ChangeSet is non-null
            // and the ChangeSet reports Delete for that parent. Trace for a
            // LnfNotaFiscalItemSaidaVeiculo whose LnfNotaFiscalItemSaida is also deleted in the
            // same submit: !(true && true) is false, GetChangeOperation returns Delete, and false
            // || false skips the call. With a null parent the left side is already true, so ||
            // short-circuits and GetChangeOperation is never called.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida)) != ChangeOperation.Delete))
            {
                // The DbContext property goes through an 'as' cast, so it arrives as null if it is
                // not a DbContext. The second argument is passed as null and the parent entity
                // goes last.
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalItemSaida);
            }
            return;
        }
        #endregion
        #region LnfNotaFiscalItemRateio
        /// <summary>
        /// Update handler for LnfNotaFiscalItemRateio, with the same two stages as the delete
        /// handler above but ChangeOperation.Update; the parent is LnfNotaFiscalItemSaida.
        /// </summary>
        [LnfNotaFiscalItemRateioUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalItemRateio(LnfNotaFiscalItemRateio entity)
        {
            // The string compared here must match this method's name exactly. If the method were
            // renamed without changing the string, the comparison would fail and the manual check
            // would also run on dispatched calls while IsSecure is false.
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "UpdateLnfNotaFiscalItemRateio")))))
            {
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // Marks the instance as authorized for any later handler call on it.
                this.IsSecure = true;
            }

            // An update to a LnfNotaFiscalItemRateio whose LnfNotaFiscalItemSaida is marked Delete
            // in the ChangeSet is not applied. A parent marked Update or Insert, or one the
            // ChangeSet holds no delete for, lets the call through.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida)) != ChangeOperation.Delete))
            {
                // Records the change as an update against the same DbContext and parent that the
                // condition above examined.
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalItemSaida);
            }
            return;
        }

        /// <summary>
        /// Insert handler for LnfNotaFiscalItemRateio, again with LnfNotaFiscalItemSaida as parent.
        /// </summary>
        [LnfNotaFiscalItemRateioInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscalItemRateio(LnfNotaFiscalItemRateio entity)
        {
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "InsertLnfNotaFiscalItemRateio")))))
            {
                // Uses the insert attribute, not the update or delete one, so each operation kind
                // is authorized by its own attribute type.
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Even for an insert the parent's state is read from the ChangeSet, so a new
            // LnfNotaFiscalItemRateio under a parent deleted in the same submit is not applied.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida)) != ChangeOperation.Delete))
            {
                // ChangeOperation.Insert is the operation kind handed to ApplyChanges for this
                // entity.
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalItemSaida);
            }
            return;
        }

        /// <summary>
        /// Delete handler for LnfNotaFiscalItemRateio.
        /// </summary>
        [LnfNotaFiscalItemRateioDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscalItemRateio(LnfNotaFiscalItemRateio entity)
        {
            // Compared against "DeleteLnfNotaFiscalItemRateio", this method's own name.
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "DeleteLnfNotaFiscalItemRateio")))))
            {
                // Authorization uses the delete attribute of LnfNotaFiscalItemRateio.
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateioDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // If both the LnfNotaFiscalItemRateio and its LnfNotaFiscalItemSaida arrive as
            // deletes, this call returns without calling ApplyChanges. A null ChangeSet makes the
            // left side true, so the delete is applied without consulting it.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida)) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalItemSaida);
            }
            return;
        }
        #endregion
        #region LnfNotaFiscalItemObsFiscoCont
        /// <summary>
        /// Update handler for LnfNotaFiscalItemObsFiscoCont; parent LnfNotaFiscalItemSaida.
        /// </summary>
        [LnfNotaFiscalItemObsFiscoContUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalItemObsFiscoCont(LnfNotaFiscalItemObsFiscoCont entity)
        {
            // Skipped when IsSecure is set or when this update is the operation the service is
            // running.
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "UpdateLnfNotaFiscalItemObsFiscoCont")))))
            {
                // On this path the update attribute for LnfNotaFiscalItemObsFiscoCont decides.
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoContUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Suppressed only when the LnfNotaFiscalItemSaida parent is non-null and reported as
            // Delete by a non-null ChangeSet.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida)) != ChangeOperation.Delete))
            {
                // Records the update with the parent that was just checked.
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalItemSaida);
            }
            return;
        }

        /// <summary>
        /// Insert handler for LnfNotaFiscalItemObsFiscoCont; parent LnfNotaFiscalItemSaida.
        /// </summary>
        [LnfNotaFiscalItemObsFiscoContInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscalItemObsFiscoCont(LnfNotaFiscalItemObsFiscoCont entity)
        {
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "InsertLnfNotaFiscalItemObsFiscoCont")))))
            {
                // The insert attribute's result must be Allowed, or the next line throws.
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoContInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // A null parent does not block the insert: the left side turns true and ApplyChanges
            // receives null as the parent.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida)) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalItemSaida);
            }
            return;
        }

        /// <summary>
        /// Delete handler for LnfNotaFiscalItemObsFiscoCont.
        /// </summary>
        [LnfNotaFiscalItemObsFiscoContDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscalItemObsFiscoCont(LnfNotaFiscalItemObsFiscoCont entity)
        {
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "DeleteLnfNotaFiscalItemObsFiscoCont")))))
            {
                // Runs the delete attribute only when the shortcut conditions above fail.
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoContDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Same parent rule as the insert and update: a parent marked Delete skips this delete.
            if (!(!entity.LnfNotaFiscalItemSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalItemSaida)) != ChangeOperation.Delete))
            {
                // Passes ChangeOperation.Delete together with the LnfNotaFiscalItemSaida parent.
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalItemSaida);
            }
            return;
        }
        #endregion
        #region LnfNotaFiscalItemRelacionada
        /// <summary>
        /// Update handler for LnfNotaFiscalItemRelacionada. Unlike the handlers above, its parent
        /// is LnfNotaFiscalSaida, not LnfNotaFiscalItemSaida.
        /// </summary>
        [LnfNotaFiscalItemRelacionadaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalItemRelacionada(LnfNotaFiscalItemRelacionada entity)
        {
            // Compared against "UpdateLnfNotaFiscalItemRelacionada".
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "UpdateLnfNotaFiscalItemRelacionada")))))
            {
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // The ChangeSet lookup is on LnfNotaFiscalSaida, so this update is dropped only when
            // that record is itself deleted in the same submit.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida)) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalSaida);
            }
            return;
        }

        /// <summary>
        /// Insert handler for LnfNotaFiscalItemRelacionada, parent LnfNotaFiscalSaida.
        /// </summary>
        [LnfNotaFiscalItemRelacionadaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscalItemRelacionada(LnfNotaFiscalItemRelacionada entity)
        {
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "InsertLnfNotaFiscalItemRelacionada")))))
            {
                // Authorization uses the insert attribute of LnfNotaFiscalItemRelacionada.
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Insert applied unless the LnfNotaFiscalSaida parent is non-null and marked Delete in
            // a non-null ChangeSet.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida)) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalSaida);
            }
            return;
        }

        /// <summary>
        /// Delete handler for LnfNotaFiscalItemRelacionada, parent LnfNotaFiscalSaida.
        /// </summary>
        [LnfNotaFiscalItemRelacionadaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscalItemRelacionada(LnfNotaFiscalItemRelacionada entity)
        {
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "DeleteLnfNotaFiscalItemRelacionada")))))
            {
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionadaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // A delete of the LnfNotaFiscalSaida in the same ChangeSet makes this delete a no-op.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida)) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalSaida);
            }
            return;
        }
        #endregion
        #region LnfNotaFiscalRelacionada
        /// <summary>
        /// Update handler for LnfNotaFiscalRelacionada, whose parent is LnfNotaFiscalSaida.
        /// </summary>
        [LnfNotaFiscalRelacionadaUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalRelacionada(LnfNotaFiscalRelacionada entity)
        {
            // Compared against "UpdateLnfNotaFiscalRelacionada".
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "UpdateLnfNotaFiscalRelacionada")))))
            {
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Dropped when the LnfNotaFiscalSaida is marked Delete; Update, Insert, a null parent
            // or a null ChangeSet all let it through.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida)) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalSaida);
            }
            return;
        }

        /// <summary>
        /// Insert handler for LnfNotaFiscalRelacionada, parent LnfNotaFiscalSaida.
        /// </summary>
        [LnfNotaFiscalRelacionadaInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscalRelacionada(LnfNotaFiscalRelacionada entity)
        {
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "InsertLnfNotaFiscalRelacionada")))))
            {
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Same parent test as the update; the insert proceeds unless the parent is being
            // deleted.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida)) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalSaida);
            }
            return;
        }

        /// <summary>
        /// Delete handler for LnfNotaFiscalRelacionada.
        /// </summary>
        [LnfNotaFiscalRelacionadaDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscalRelacionada(LnfNotaFiscalRelacionada entity)
        {
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "DeleteLnfNotaFiscalRelacionada")))))
            {
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Not applied when its LnfNotaFiscalSaida is deleted in the same ChangeSet.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida)) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalSaida);
            }
            return;
        }
        #endregion
        #region LnfNotaFiscalRelacionadaItens
        /// <summary>
        /// Update handler for LnfNotaFiscalRelacionadaItens, whose parent is
        /// LnfNotaFiscalRelacionada, one level below LnfNotaFiscalSaida.
        /// </summary>
        [LnfNotaFiscalRelacionadaItensUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalRelacionadaItens(LnfNotaFiscalRelacionadaItens entity)
        {
            // Compared against "UpdateLnfNotaFiscalRelacionadaItens".
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "UpdateLnfNotaFiscalRelacionadaItens")))))
            {
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaItensUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Only the direct parent LnfNotaFiscalRelacionada is looked up. A delete of it in the
            // same ChangeSet suppresses this row's change, in the same way that
            // LnfNotaFiscalRelacionada's own handlers are suppressed when its LnfNotaFiscalSaida
            // is deleted.
            if (!(!entity.LnfNotaFiscalRelacionada.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalRelacionada)) != ChangeOperation.Delete))
            {
                // Records the update with LnfNotaFiscalRelacionada as parent.
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalRelacionada);
            }
            return;
        }

        /// <summary>
        /// Insert handler for LnfNotaFiscalRelacionadaItens.
        /// </summary>
        [LnfNotaFiscalRelacionadaItensInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscalRelacionadaItens(LnfNotaFiscalRelacionadaItens entity)
        {
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "InsertLnfNotaFiscalRelacionadaItens")))))
            {
                // Authorization uses the insert attribute of LnfNotaFiscalRelacionadaItens.
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaItensInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Skipped only if the LnfNotaFiscalRelacionada parent is non-null and marked Delete in
            // a non-null ChangeSet.
            if (!(!entity.LnfNotaFiscalRelacionada.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalRelacionada)) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalRelacionada);
            }
            return;
        }

        /// <summary>
        /// Delete handler for LnfNotaFiscalRelacionadaItens.
        /// </summary>
        [LnfNotaFiscalRelacionadaItensDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscalRelacionadaItens(LnfNotaFiscalRelacionadaItens entity)
        {
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "DeleteLnfNotaFiscalRelacionadaItens")))))
            {
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaItensDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // When the LnfNotaFiscalRelacionada is also deleted in this submit, the call returns
            // without calling ApplyChanges.
            if (!(!entity.LnfNotaFiscalRelacionada.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalRelacionada)) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalRelacionada);
            }
            return;
        }
        #endregion
        #region LnfNotaFiscalItemSaidaImposto
        /// <summary>
        /// Update handler for LnfNotaFiscalItemSaidaImposto. Its parent is LnfNotaFiscalSaida, not
        /// LnfNotaFiscalItemSaida.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalItemSaidaImposto(LnfNotaFiscalItemSaidaImposto entity)
        {
            // Compared against "UpdateLnfNotaFiscalItemSaidaImposto".
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "UpdateLnfNotaFiscalItemSaidaImposto")))))
            {
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // The Delete test is made against LnfNotaFiscalSaida, so deleting that record in the
            // same ChangeSet suppresses this update.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida)) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalSaida);
            }
            return;
        }

        /// <summary>
        /// Insert handler for LnfNotaFiscalItemSaidaImposto, parent LnfNotaFiscalSaida.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoInsertCustomAuthorizationAuto]
        [Insert]
        public void InsertLnfNotaFiscalItemSaidaImposto(LnfNotaFiscalItemSaidaImposto entity)
        {
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "InsertLnfNotaFiscalItemSaidaImposto")))))
            {
                // Authorization uses the insert attribute of LnfNotaFiscalItemSaidaImposto.
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // The insert goes ahead unless the LnfNotaFiscalSaida parent is non-null and reported
            // as Delete.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida)) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalSaida);
            }
            return;
        }

        /// <summary>
        /// Delete handler for LnfNotaFiscalItemSaidaImposto.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteLnfNotaFiscalItemSaidaImposto(LnfNotaFiscalItemSaidaImposto entity)
        {
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "DeleteLnfNotaFiscalItemSaidaImposto")))))
            {
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                this.IsSecure = true;
            }

            // Does nothing further when the LnfNotaFiscalSaida parent is itself being deleted in
            // the same ChangeSet.
            if (!(!entity.LnfNotaFiscalSaida.IsNull() && !base.ChangeSet.IsNull()) || ((base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida)) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.DbContext as DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalSaida);
            }
            return;
        }


        /// <summary>
        /// Update handler for LnfNotaFiscalItemSaidaImpostoAgrupado. It authorizes through its own
        /// update attribute, under the same IsSecure and operation-name rules as the handlers
        /// above.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoAgrupadoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateLnfNotaFiscalItemSaidaImpostoAgrupado(LnfNotaFiscalItemSaidaImpostoAgrupado entity)
        {
            // Compared against "UpdateLnfNotaFiscalItemSaidaImpostoAgrupado", so a dispatched call
            // of this method skips the manual check.
            if (!(IsSecure || (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((base.ServiceContext.Operation != null) && (base.ServiceContext.Operation.Name == "UpdateLnfNotaFiscalItemSaidaImpostoAgrupado")))))
            {
                // Authorization uses the update attribute of
                // LnfNotaFiscalItemSaidaImpostoAgrupado.
                var authorizationResult = new global::Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoAgrupadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                // A refusal throws here with the attribute's error message.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);

                // A successful check here also lets later handler calls on this instance skip
                // their checks.
                this.IsSecure = true;
            }
        }
        #endregion

        #endregion

    }
}
