/*
 * Handles the insert, update and delete steps that the domain service runs for a submitted change
 * set, for several entity types that each hold a parent LnfNotaFiscalSaida. Every handler first
 * runs the same authorization guard. That guard calls the handler's own authorization attribute by
 * hand unless the call is the operation being invoked directly with an authorization context
 * present, or an earlier guard on this instance has already set IsSecure. Handlers with a
 * persistence step then pass the entity, its operation kind and its parent to ApplyChanges on
 * DbContext. They skip that step when the change set is deleting the parent. The insert and delete
 * handlers for the grouped item tax type stop after the guard.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Ensemble.Component;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;


    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// Insert handler for the grouped item tax type; once the guard passes or is skipped the
        /// method returns without touching DbContext, so nothing is applied for this entity here.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoAgrupadoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLnfNotaFiscalItemSaidaImpostoAgrupado(LnfNotaFiscalItemSaidaImpostoAgrupado entity)
        {
            // The guard runs only while IsSecure is false and the call is not the directly invoked
            // operation with an authorization context. Example: AuthorizationContext set and
            // Operation.Name equal to "InsertLnfNotaFiscalItemSaidaImpostoAgrupado" makes the
            // whole condition false, so the check is skipped; with Operation.Name
            // "UpdateLnfNotaFiscalRateio" the names differ and the check runs. The null tests on
            // ServiceContext and Operation come first, so Name is never read through a null
            // reference.
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalItemSaidaImpostoAgrupado")))))
            {
                // A fresh instance of the same attribute type that decorates this method is asked
                // to authorize against this service, so the manual path applies the rule named on
                // the method.
                AuthorizationResult _autoAttribute = new LnfNotaFiscalItemSaidaImpostoAgrupadoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                // Any result other than AuthorizationResult.Allowed counts as a refusal, and that
                // result's ErrorMessage becomes the exception text.
                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    // Throwing ends the call before IsSecure is set, so a refused check never
                    // opens the shortcut for later calls.
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                // IsSecure belongs to the service instance, and none of these handlers resets it,
                // so after one guard passes, every later guarded call on the same instance skips
                // its check, whatever entity type or operation it handles.
                this.IsSecure = true;
            }
        }




        /// <summary>
        /// Delete handler for the grouped item tax type; like its insert counterpart it does
        /// nothing past the guard and passes nothing to ApplyChanges.
        /// </summary>
        [LnfNotaFiscalItemSaidaImpostoAgrupadoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLnfNotaFiscalItemSaidaImpostoAgrupado(LnfNotaFiscalItemSaidaImpostoAgrupado entity)
        {
            // The literal must equal this method's name exactly; with any other string the names
            // never match, and the manual check runs even when the framework invokes this
            // operation directly.
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalItemSaidaImpostoAgrupado")))))
            {
                // Same manual authorization as in the other handlers, here using the delete
                // attribute for this type.
                AuthorizationResult _autoAttribute = new LnfNotaFiscalItemSaidaImpostoAgrupadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                // Marks the instance as authorized, so later handlers in the same change set skip
                // their checks.
                this.IsSecure = true;
            }
        }




        /// <summary>
        /// Update handler for a referenced coupon record, passing the entity's parent
        /// LnfNotaFiscalSaida along to ApplyChanges.
        /// </summary>
        [LnfNotaFiscalCupomReferenciadoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLnfNotaFiscalCupomReferenciado(LnfNotaFiscalCupomReferenciado entity)
        {
            // Guard keyed on "UpdateLnfNotaFiscalCupomReferenciado"; it behaves exactly like the
            // guard above, only with this method's name.
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalCupomReferenciado")))))
            {
                // Runs the update attribute for this type against the service when the
                // direct-invocation shortcut does not apply.
                AuthorizationResult _autoAttribute = new LnfNotaFiscalCupomReferenciadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                // From here on, any handler called on this instance treats authorization as
                // already settled.
                this.IsSecure = true;
            }
            // ApplyChanges is skipped only when all three hold: the entity has a parent, a change
            // set exists, and that change set marks the parent for deletion. Example: parent
            // present and GetChangeOperation returns ChangeOperation.Delete, so the inner
            // expression is true and its negation false, and nothing is applied. With a null
            // parent the first test fails, the negation is true, and ChangeSet is never consulted.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Reached only after the guard has passed, been skipped for a direct invocation or
                // been bypassed by an earlier success; a refusal throws before this line, so
                // DbContext sees no change from a refused call.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Insert handler for a referenced coupon record; it has the same two steps as the update,
        /// with ChangeOperation.Insert.
        /// </summary>
        [LnfNotaFiscalCupomReferenciadoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLnfNotaFiscalCupomReferenciado(LnfNotaFiscalCupomReferenciado entity)
        {
            // Guard keyed on this method's own name, so only a direct invocation of this insert
            // with an authorization context skips the manual check.
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalCupomReferenciado")))))
            {
                // Uses the insert attribute for this type, not the update one, so insert and
                // update can carry different authorization rules.
                AuthorizationResult _autoAttribute = new LnfNotaFiscalCupomReferenciadoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                // Sets the shared flag that lets later handlers on this instance skip their
                // checks.
                this.IsSecure = true;
            }
            // Example of the other branch: parent present but ChangeSet null, so the inner
            // expression is false, its negation true, and the insert is applied.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // The parent is passed as it stands, which is null when the entity has none, since
                // a null parent does not block this call.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Delete handler for a referenced coupon record; the child is passed to ApplyChanges only
        /// when its parent is absent or not itself being deleted.
        /// </summary>
        [LnfNotaFiscalCupomReferenciadoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLnfNotaFiscalCupomReferenciado(LnfNotaFiscalCupomReferenciado entity)
        {
            // Same direct-invocation test as above, compared against
            // "DeleteLnfNotaFiscalCupomReferenciado".
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalCupomReferenciado")))))
            {
                // Runs the delete attribute for this type when the guard condition holds.
                AuthorizationResult _autoAttribute = new LnfNotaFiscalCupomReferenciadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                // A successful check here also covers every later guarded call on this instance.
                this.IsSecure = true;
            }
            // When the change set deletes the parent, this child delete is not passed to
            // ApplyChanges here. Example: the parent is marked Delete, so the condition is false
            // and the method ends after the guard.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // ApplyChanges receives ChangeOperation.Delete together with the parent reference.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Update handler for an LnfNotaFiscalSaidaParcela record, with the usual guard followed by
        /// the parent-aware ApplyChanges call.
        /// </summary>
        [LnfNotaFiscalSaidaParcelaUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLnfNotaFiscalSaidaParcela(LnfNotaFiscalSaidaParcela entity)
        {
            // Compares against "UpdateLnfNotaFiscalSaidaParcela"; renaming the method without
            // changing this literal would make the manual check run on every direct call.
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalSaidaParcela")))))
            {
                // Runs the update attribute for this type against the service.
                AuthorizationResult _autoAttribute = new LnfNotaFiscalSaidaParcelaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                // Records success on the instance, so later handlers skip their guards.
                this.IsSecure = true;
            }
            // Same parent-deletion test as the other handlers: skip only when the parent exists
            // and the change set marks it Delete.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the update with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Insert handler for an LnfNotaFiscalSaidaParcela record.
        /// </summary>
        [LnfNotaFiscalSaidaParcelaInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLnfNotaFiscalSaidaParcela(LnfNotaFiscalSaidaParcela entity)
        {
            // The short-circuit order keeps Operation.Name unread when ServiceContext or Operation
            // is null; either null alone makes the check run.
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalSaidaParcela")))))
            {
                // Runs the insert attribute for this type against the service.
                AuthorizationResult _autoAttribute = new LnfNotaFiscalSaidaParcelaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                // Once set, this flag also covers the handlers for the other entity types on this
                // instance.
                this.IsSecure = true;
            }
            // When the parent is absent, or present but not marked Delete, ApplyChanges runs.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the insert with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Delete handler for an LnfNotaFiscalSaidaParcela record.
        /// </summary>
        [LnfNotaFiscalSaidaParcelaDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLnfNotaFiscalSaidaParcela(LnfNotaFiscalSaidaParcela entity)
        {
            // Guard keyed on this method's name, as in the other handlers.
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalSaidaParcela")))))
            {
                // Runs the delete attribute for this type against the service.
                AuthorizationResult _autoAttribute = new LnfNotaFiscalSaidaParcelaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // If the parent is being deleted in the same change set, this child delete is not
            // passed on.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the delete with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Update handler for an LnfNotaFiscalRateio record, with the same guard and the same
        /// parent-aware ApplyChanges step.
        /// </summary>
        [LnfNotaFiscalRateioUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLnfNotaFiscalRateio(LnfNotaFiscalRateio entity)
        {
            // Guard keyed on "UpdateLnfNotaFiscalRateio".
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalRateio")))))
            {
                // Runs the update attribute for this type against the service.
                AuthorizationResult _autoAttribute = new LnfNotaFiscalRateioUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Skips the update when the change set marks the parent for deletion; otherwise the
            // update is applied.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the update with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Insert handler for an LnfNotaFiscalRateio record.
        /// </summary>
        [LnfNotaFiscalRateioInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLnfNotaFiscalRateio(LnfNotaFiscalRateio entity)
        {
            // Guard keyed on "InsertLnfNotaFiscalRateio".
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalRateio")))))
            {
                AuthorizationResult _autoAttribute = new LnfNotaFiscalRateioInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                // After this the instance counts as authorized for the remaining handlers.
                this.IsSecure = true;
            }
            // A null parent never blocks the insert, because the first test fails and the negation
            // is true.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the insert with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Delete handler for an LnfNotaFiscalRateio record.
        /// </summary>
        [LnfNotaFiscalRateioDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLnfNotaFiscalRateio(LnfNotaFiscalRateio entity)
        {
            // Guard keyed on "DeleteLnfNotaFiscalRateio".
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalRateio")))))
            {
                AuthorizationResult _autoAttribute = new LnfNotaFiscalRateioDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // A child delete whose parent is also being deleted is not passed on here.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the delete with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Update handler for an LnfNotaFiscalPagamento record.
        /// </summary>
        [LnfNotaFiscalPagamentoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLnfNotaFiscalPagamento(LnfNotaFiscalPagamento entity)
        {
            // Guard keyed on "UpdateLnfNotaFiscalPagamento".
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalPagamento")))))
            {
                AuthorizationResult _autoAttribute = new LnfNotaFiscalPagamentoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Skips the update only when the parent exists and is marked Delete.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the update with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Insert handler for an LnfNotaFiscalPagamento record.
        /// </summary>
        [LnfNotaFiscalPagamentoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLnfNotaFiscalPagamento(LnfNotaFiscalPagamento entity)
        {
            // Guard keyed on "InsertLnfNotaFiscalPagamento".
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalPagamento")))))
            {
                AuthorizationResult _autoAttribute = new LnfNotaFiscalPagamentoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Same three-part parent-deletion test as the other handlers.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the insert with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Delete handler for an LnfNotaFiscalPagamento record.
        /// </summary>
        [LnfNotaFiscalPagamentoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLnfNotaFiscalPagamento(LnfNotaFiscalPagamento entity)
        {
            // Guard keyed on "DeleteLnfNotaFiscalPagamento".
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalPagamento")))))
            {
                AuthorizationResult _autoAttribute = new LnfNotaFiscalPagamentoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Skips the delete when the parent is being deleted in the same change set.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the delete with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Update handler for an LnfNotaFiscalObsFiscoCont record.
        /// </summary>
        [LnfNotaFiscalObsFiscoContUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLnfNotaFiscalObsFiscoCont(LnfNotaFiscalObsFiscoCont entity)
        {
            // Guard keyed on "UpdateLnfNotaFiscalObsFiscoCont".
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateLnfNotaFiscalObsFiscoCont")))))
            {
                AuthorizationResult _autoAttribute = new LnfNotaFiscalObsFiscoContUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Skips the update only when the change set deletes the parent.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the update with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Insert handler for an LnfNotaFiscalObsFiscoCont record.
        /// </summary>
        [LnfNotaFiscalObsFiscoContInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLnfNotaFiscalObsFiscoCont(LnfNotaFiscalObsFiscoCont entity)
        {
            // Guard keyed on "InsertLnfNotaFiscalObsFiscoCont".
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertLnfNotaFiscalObsFiscoCont")))))
            {
                AuthorizationResult _autoAttribute = new LnfNotaFiscalObsFiscoContInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Inserts whenever the parent is absent or not marked Delete.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the insert with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Delete handler for an LnfNotaFiscalObsFiscoCont record.
        /// </summary>
        [LnfNotaFiscalObsFiscoContDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLnfNotaFiscalObsFiscoCont(LnfNotaFiscalObsFiscoCont entity)
        {
            // Guard keyed on "DeleteLnfNotaFiscalObsFiscoCont".
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteLnfNotaFiscalObsFiscoCont")))))
            {
                AuthorizationResult _autoAttribute = new LnfNotaFiscalObsFiscoContDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // When the parent is also being deleted, this child delete is not passed on.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the delete with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Update handler for an LnfRefPagamentoAntecipado record, which also holds a parent
        /// LnfNotaFiscalSaida.
        /// </summary>
        [LnfRefPagamentoAntecipadoUpdateCustomAuthorizationAuto()]
        [Update()]
        public void UpdateLnfRefPagamentoAntecipado(LnfRefPagamentoAntecipado entity)
        {
            // Guard keyed on "UpdateLnfRefPagamentoAntecipado".
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "UpdateLnfRefPagamentoAntecipado")))))
            {
                AuthorizationResult _autoAttribute = new LnfRefPagamentoAntecipadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Skips the update when the parent is marked Delete in the change set.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the update with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Insert handler for an LnfRefPagamentoAntecipado record.
        /// </summary>
        [LnfRefPagamentoAntecipadoInsertCustomAuthorizationAuto()]
        [Insert()]
        public void InsertLnfRefPagamentoAntecipado(LnfRefPagamentoAntecipado entity)
        {
            // Guard keyed on "InsertLnfRefPagamentoAntecipado".
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "InsertLnfRefPagamentoAntecipado")))))
            {
                AuthorizationResult _autoAttribute = new LnfRefPagamentoAntecipadoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Inserts unless the parent exists and is being deleted in the same change set.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the insert with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.LnfNotaFiscalSaida);
            }
        }




        /// <summary>
        /// Delete handler for an LnfRefPagamentoAntecipado record, the last handler here.
        /// </summary>
        [LnfRefPagamentoAntecipadoDeleteCustomAuthorizationAuto()]
        [Delete()]
        public void DeleteLnfRefPagamentoAntecipado(LnfRefPagamentoAntecipado entity)
        {
            // Guard keyed on "DeleteLnfRefPagamentoAntecipado".
            if (((this.IsSecure == false)
                        && ((this.AuthorizationContext == null)
                        || ((this.ServiceContext == null || this.ServiceContext.Operation == null)
                        || (this.ServiceContext.Operation.Name != "DeleteLnfRefPagamentoAntecipado")))))
            {
                // Runs the delete attribute for this type when neither shortcut applies.
                AuthorizationResult _autoAttribute = new LnfRefPagamentoAntecipadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (_autoAttribute != AuthorizationResult.Allowed)
                {
                    throw new DomainException(_autoAttribute.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // Example: the parent is marked Delete, so the condition is false and this record is
            // not passed to ApplyChanges.
            if (((entity.LnfNotaFiscalSaida.IsNull() == false)
                        && ((base.ChangeSet.IsNull() == false)
                        && (base.ChangeSet.GetChangeOperation(entity.LnfNotaFiscalSaida) == ChangeOperation.Delete))) == false)
            {
                // Applies the delete with the entity's parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.LnfNotaFiscalSaida);
            }
        }
    }
}
