/*
 * Applies insert, update and delete requests from a domain-service change set to the data context,
 * one public method per entity type and operation. Each method first runs a per-operation
 * authorization attribute by hand unless the instance-level IsSecure flag is already set, throwing
 * a DomainException on refusal and setting IsSecure on success. It then calls the entity's
 * ApplyChanges with DbContext and the matching ChangeOperation. Entities with a parent pass that
 * parent along and are skipped when the parent is being deleted in the same ChangeSet. Because
 * IsSecure is shared and nothing here resets it, the first passed check covers every later call on
 * the same instance.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.CadastroBase.BM;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;


namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    // Implements application logic using the BeltaroCadastroBase context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewCadastroPfjDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Deletes a TbcPfjEndEletronicoTransportadora, whose parent is the TbcTransportadora it
        /// references; the parent is passed to ApplyChanges and decides whether the delete is
        /// applied at all.
        /// </summary>
        [DeleteAttribute()]
        [TbcPfjEndEletronicoTransportadoraDeleteCustomAuthorizationAuto()]
        public void DeleteTbcPfjEndEletronicoTransportadora(TbcPfjEndEletronicoTransportadora entity)
        {
            // The manual check runs only when IsSecure is false and one of these holds:
            // AuthorizationContext is null, there is no current operation, or the current
            // operation is not this method. When this method is itself the running operation and
            // an AuthorizationContext exists, the check is skipped. When it is reached from a
            // different operation, the names differ and the check runs.
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteTbcPfjEndEletronicoTransportadora" ) ) )
            {
                // A fresh instance of this operation's own authorization attribute is built, and
                // Authorize is called with the service itself, so the rule sees the same service
                // state the method uses.
                AuthorizationResult authorizationResult = new TbcPfjEndEletronicoTransportadoraDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than AuthorizationResult.Allowed aborts the call before
                // ApplyChanges is reached, and its ErrorMessage becomes the DomainException text.
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Marks the whole service instance as authorized. Every later operation on this
                // instance then fails the !IsSecure test and skips its own attribute check,
                // whatever entity or operation it handles.
                IsSecure = true;
            }

            // The change is applied when there is no parent, no ChangeSet, or the parent is not
            // marked Delete in the ChangeSet. For example, if a submission deletes transportadora
            // T and this child of T, GetChangeOperation(T) returns Delete, the condition is false
            // and nothing is applied for the child. If T is only updated, the condition is true.
            if ( entity.TbcTransportadora == null || ChangeSet == null ||
            ChangeSet.GetChangeOperation(entity.TbcTransportadora) != ChangeOperation.Delete )
            {
                // ApplyChanges gets the DbContext, null for its second argument,
                // ChangeOperation.Delete, and the parent transportadora. It runs only after both
                // the authorization and the parent guard pass.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.TbcTransportadora);
            }
        }

        /// <summary>
        /// Updates a TbcPfjTelefoneTransportadora. It follows the same two stages as the other
        /// child operations: authorization, then a ChangeSet check against its TbcTransportadora.
        /// </summary>
        [UpdateAttribute()]
        [TbcPfjTelefoneTransportadoraUpdateCustomAuthorizationAuto()]
        public void UpdateTbcPfjTelefoneTransportadora(TbcPfjTelefoneTransportadora entity)
        {
            // The name compared here is "UpdateTbcPfjTelefoneTransportadora". Renaming the method
            // without changing this literal would make the check run on every direct call.
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateTbcPfjTelefoneTransportadora" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjTelefoneTransportadoraUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // A null TbcTransportadora reference does not block the update; only a parent that is
            // being deleted in this ChangeSet does.
            if ( entity.TbcTransportadora == null || ChangeSet == null ||
            ChangeSet.GetChangeOperation(entity.TbcTransportadora) != ChangeOperation.Delete )
            {
                // Passes ChangeOperation.Update together with the parent, which may be null at
                // this point.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.TbcTransportadora);
            }
        }

        /// <summary>
        /// Inserts a TbcPfjTelefoneTransportadora. The authorization is the same as in the update
        /// and delete methods, but it uses the insert-specific attribute type.
        /// </summary>
        [InsertAttribute()]
        [TbcPfjTelefoneTransportadoraInsertCustomAuthorizationAuto()]
        public void InsertTbcPfjTelefoneTransportadora(TbcPfjTelefoneTransportadora entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertTbcPfjTelefoneTransportadora" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjTelefoneTransportadoraInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // An insert whose parent transportadora is being deleted in the same submission is
            // skipped, so the new phone is never passed to ApplyChanges.
            if ( entity.TbcTransportadora == null || ChangeSet == null ||
            ChangeSet.GetChangeOperation(entity.TbcTransportadora) != ChangeOperation.Delete )
            {
                // Passes ChangeOperation.Insert and the parent entity to ApplyChanges.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.TbcTransportadora);
            }
        }

        /// <summary>
        /// Deletes a TbcPfjTelefoneTransportadora, guarded by its TbcTransportadora in the same way
        /// as the electronic-address delete above.
        /// </summary>
        [DeleteAttribute()]
        [TbcPfjTelefoneTransportadoraDeleteCustomAuthorizationAuto()]
        public void DeleteTbcPfjTelefoneTransportadora(TbcPfjTelefoneTransportadora entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteTbcPfjTelefoneTransportadora" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjTelefoneTransportadoraDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // When the parent transportadora is also being deleted, the child's own delete is not
            // passed to ApplyChanges.
            if ( entity.TbcTransportadora == null || ChangeSet == null ||
            ChangeSet.GetChangeOperation(entity.TbcTransportadora) != ChangeOperation.Delete )
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.TbcTransportadora);
            }
        }

        /// <summary>
        /// Updates a TbcFornecedor, which here has no parent. There is no ChangeSet guard, so once
        /// authorized the change always reaches ApplyChanges.
        /// </summary>
        [UpdateAttribute()]
        [TbcFornecedorUpdateCustomAuthorizationAuto()]
        public void UpdateTbcFornecedor(TbcFornecedor entity)
        {
            // The literal "UpdateTbcFornecedor" has to match the operation name the service
            // context reports for this method.
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateTbcFornecedor" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcFornecedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // Passes null as the last argument because a fornecedor is handled as a root entity.
            // Its deletion is also what suppresses changes to the fornecedor children below.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Inserts a TbcFornecedor using its insert attribute. Like the update, it applies the
        /// change without checking the ChangeSet.
        /// </summary>
        [InsertAttribute()]
        [TbcFornecedorInsertCustomAuthorizationAuto()]
        public void InsertTbcFornecedor(TbcFornecedor entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertTbcFornecedor" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcFornecedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // Passes ChangeOperation.Insert with a null parent.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Deletes a TbcFornecedor. When the same ChangeSet holds this delete, the
        /// TbcPfjEndEletronicoFornecedor and TbcPfjTelefoneFornecedor methods see Delete for their
        /// parent and skip their own changes.
        /// </summary>
        [DeleteAttribute()]
        [TbcFornecedorDeleteCustomAuthorizationAuto()]
        public void DeleteTbcFornecedor(TbcFornecedor entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteTbcFornecedor" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcFornecedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // The delete is applied unconditionally after authorization; no child entities are
            // inspected here.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Updates a TbcPfjEndEletronicoFornecedor, with its TbcFornecedor as the parent used both
        /// for the ChangeSet guard and for ApplyChanges.
        /// </summary>
        [UpdateAttribute()]
        [TbcPfjEndEletronicoFornecedorUpdateCustomAuthorizationAuto()]
        public void UpdateTbcPfjEndEletronicoFornecedor(TbcPfjEndEletronicoFornecedor entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateTbcPfjEndEletronicoFornecedor" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjEndEletronicoFornecedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // The condition is evaluated left to right, so GetChangeOperation is only called when
            // both the parent and the ChangeSet are non-null.
            if ( entity.TbcFornecedor == null || ChangeSet == null ||
            ChangeSet.GetChangeOperation(entity.TbcFornecedor) != ChangeOperation.Delete )
            {
                // The same TbcFornecedor instance that was tested in the guard is the one passed
                // as the parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.TbcFornecedor);
            }
        }

        /// <summary>
        /// Inserts a TbcPfjEndEletronicoFornecedor; it is skipped when its fornecedor is being
        /// deleted in this submission.
        /// </summary>
        [InsertAttribute()]
        [TbcPfjEndEletronicoFornecedorInsertCustomAuthorizationAuto()]
        public void InsertTbcPfjEndEletronicoFornecedor(TbcPfjEndEletronicoFornecedor entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertTbcPfjEndEletronicoFornecedor" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjEndEletronicoFornecedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // With ChangeSet null, for example when the method is called outside a submit, the
            // guard passes and the insert is applied.
            if ( entity.TbcFornecedor == null || ChangeSet == null ||
            ChangeSet.GetChangeOperation(entity.TbcFornecedor) != ChangeOperation.Delete )
            {
                // Passes ChangeOperation.Insert with the fornecedor parent.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.TbcFornecedor);
            }
        }

        /// <summary>
        /// Deletes a TbcPfjEndEletronicoFornecedor, unless its fornecedor is already marked for
        /// deletion in the same ChangeSet.
        /// </summary>
        [DeleteAttribute()]
        [TbcPfjEndEletronicoFornecedorDeleteCustomAuthorizationAuto()]
        public void DeleteTbcPfjEndEletronicoFornecedor(TbcPfjEndEletronicoFornecedor entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteTbcPfjEndEletronicoFornecedor" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjEndEletronicoFornecedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // If the fornecedor's operation is Update or Insert, the condition is true and this
            // delete is applied.
            if ( entity.TbcFornecedor == null || ChangeSet == null ||
            ChangeSet.GetChangeOperation(entity.TbcFornecedor) != ChangeOperation.Delete )
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.TbcFornecedor);
            }
        }

        /// <summary>
        /// Updates a TbcPfjTelefoneFornecedor under the same fornecedor-parent rule as the
        /// electronic-address methods.
        /// </summary>
        [UpdateAttribute()]
        [TbcPfjTelefoneFornecedorUpdateCustomAuthorizationAuto()]
        public void UpdateTbcPfjTelefoneFornecedor(TbcPfjTelefoneFornecedor entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateTbcPfjTelefoneFornecedor" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjTelefoneFornecedorUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // The only case that skips the update is a parent fornecedor whose ChangeSet operation
            // is Delete.
            if ( entity.TbcFornecedor == null || ChangeSet == null ||
            ChangeSet.GetChangeOperation(entity.TbcFornecedor) != ChangeOperation.Delete )
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.TbcFornecedor);
            }
        }

        /// <summary>
        /// Inserts a TbcPfjTelefoneFornecedor after its insert-specific authorization check.
        /// </summary>
        [InsertAttribute()]
        [TbcPfjTelefoneFornecedorInsertCustomAuthorizationAuto()]
        public void InsertTbcPfjTelefoneFornecedor(TbcPfjTelefoneFornecedor entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertTbcPfjTelefoneFornecedor" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjTelefoneFornecedorInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // The insert is skipped when the owning fornecedor is being deleted in the same
            // ChangeSet.
            if ( entity.TbcFornecedor == null || ChangeSet == null ||
            ChangeSet.GetChangeOperation(entity.TbcFornecedor) != ChangeOperation.Delete )
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.TbcFornecedor);
            }
        }

        /// <summary>
        /// Deletes a TbcPfjTelefoneFornecedor, with TbcFornecedor as the guarding parent.
        /// </summary>
        [DeleteAttribute()]
        [TbcPfjTelefoneFornecedorDeleteCustomAuthorizationAuto()]
        public void DeleteTbcPfjTelefoneFornecedor(TbcPfjTelefoneFornecedor entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteTbcPfjTelefoneFornecedor" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjTelefoneFornecedorDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // If the fornecedor and this phone are both deleted in one submission, only
            // DeleteTbcFornecedor reaches ApplyChanges for that pair within these methods.
            if ( entity.TbcFornecedor == null || ChangeSet == null ||
            ChangeSet.GetChangeOperation(entity.TbcFornecedor) != ChangeOperation.Delete )
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.TbcFornecedor);
            }
        }

        /// <summary>
        /// Updates a TbcFilial as a root entity: there is no parent argument and no ChangeSet
        /// guard.
        /// </summary>
        [UpdateAttribute()]
        [TbcFilialUpdateCustomAuthorizationAuto()]
        public void UpdateTbcFilial(TbcFilial entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateTbcFilial" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcFilialUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // Passes ChangeOperation.Update and null as the parent.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Inserts a TbcFilial. As with the other root operations, it applies the change as soon as
        /// authorization passes.
        /// </summary>
        [InsertAttribute()]
        [TbcFilialInsertCustomAuthorizationAuto()]
        public void InsertTbcFilial(TbcFilial entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertTbcFilial" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcFilialInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // Passes ChangeOperation.Insert with a null parent.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Deletes a TbcFilial. Its Delete entry in the ChangeSet is what stops the TbcPfjTelefone
        /// and TbcPfjEndEletronico changes that reference the same filial.
        /// </summary>
        [DeleteAttribute()]
        [TbcFilialDeleteCustomAuthorizationAuto()]
        public void DeleteTbcFilial(TbcFilial entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteTbcFilial" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcFilialDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }
            // The delete is applied directly; dependent phone and address rows are not touched
            // here.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Updates a TbcPfjTelefone, whose guarding parent is TbcFilial rather than a fornecedor or
        /// transportadora.
        /// </summary>
        [UpdateAttribute()]
        [TbcPfjTelefoneUpdateCustomAuthorizationAuto()]
        public void UpdateTbcPfjTelefone(TbcPfjTelefone entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateTbcPfjTelefone" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjTelefoneUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // The update is skipped only when the filial is marked Delete; a missing filial or a
            // missing ChangeSet lets it through.
            if ( entity.TbcFilial == null || ChangeSet == null || ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete )
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.TbcFilial);
            }
        }

        /// <summary>
        /// Inserts a TbcPfjTelefone, passing its TbcFilial to ApplyChanges.
        /// </summary>
        [InsertAttribute()]
        [TbcPfjTelefoneInsertCustomAuthorizationAuto()]
        public void InsertTbcPfjTelefone(TbcPfjTelefone entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertTbcPfjTelefone" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjTelefoneInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // Adding a phone to a filial that is deleted in the same submission is not applied.
            if ( entity.TbcFilial == null || ChangeSet == null || ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete )
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.TbcFilial);
            }
        }

        /// <summary>
        /// Deletes a TbcPfjTelefone unless its filial is deleted in the same ChangeSet.
        /// </summary>
        [DeleteAttribute()]
        [TbcPfjTelefoneDeleteCustomAuthorizationAuto()]
        public void DeleteTbcPfjTelefone(TbcPfjTelefone entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteTbcPfjTelefone" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjTelefoneDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // Example: when the ChangeSet reports Update for the filial, the condition is true and
            // this delete goes to ApplyChanges.
            if ( entity.TbcFilial == null || ChangeSet == null || ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete )
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.TbcFilial);
            }
        }

        /// <summary>
        /// Updates a TbcPfjEndEletronico, guarded by and linked to its TbcFilial.
        /// </summary>
        [UpdateAttribute()]
        [TbcPfjEndEletronicoUpdateCustomAuthorizationAuto()]
        public void UpdateTbcPfjEndEletronico(TbcPfjEndEletronico entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateTbcPfjEndEletronico" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjEndEletronicoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // Uses the same filial-parent condition as the TbcPfjTelefone methods.
            if ( entity.TbcFilial == null || ChangeSet == null || ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete )
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.TbcFilial);
            }
        }

        /// <summary>
        /// Inserts a TbcPfjEndEletronico under the filial-parent rule.
        /// </summary>
        [InsertAttribute()]
        [TbcPfjEndEletronicoInsertCustomAuthorizationAuto()]
        public void InsertTbcPfjEndEletronico(TbcPfjEndEletronico entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertTbcPfjEndEletronico" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjEndEletronicoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // The insert is not applied when the parent filial is marked Delete in the ChangeSet.
            if ( entity.TbcFilial == null || ChangeSet == null || ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete )
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.TbcFilial);
            }
        }

        /// <summary>
        /// Deletes a TbcPfjEndEletronico, passing its TbcFilial as the parent.
        /// </summary>
        [DeleteAttribute()]
        [TbcPfjEndEletronicoDeleteCustomAuthorizationAuto()]
        public void DeleteTbcPfjEndEletronico(TbcPfjEndEletronico entity)
        {
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteTbcPfjEndEletronico" ) ) )
            {
                AuthorizationResult authorizationResult = new TbcPfjEndEletronicoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // Skips the delete when the filial itself is being deleted in this submission.
            if ( entity.TbcFilial == null || ChangeSet == null || ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete )
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.TbcFilial);
            }
        }

        /// <summary>
        /// Update operation for LjvLoja. Its body runs only the authorization stage and makes no
        /// ApplyChanges call.
        /// </summary>
        [UpdateAttribute()]
        [LjvLojaUpdateCustomAuthorizationAuto()]
        public void UpdateLjvLoja(LjvLoja entity)
        {
            // The condition and the literal "UpdateLjvLoja" follow the same pattern as every other
            // operation here.
            if (!IsSecure && ( AuthorizationContext == null || ( ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateLjvLoja" ) ) )
            {
                AuthorizationResult authorizationResult = new LjvLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(authorizationResult.ErrorMessage);
                // Even with no data step after it, a successful check still sets IsSecure, so
                // later operations on the same instance skip their own checks.
                IsSecure = true;
            }
        }


    }
}
