/*
 * Guards the insert, update and delete operations of a domain service for several entity types,
 * and for some of them also writes the change into DbContext. Each operation decides whether to
 * run its authorization attribute by hand. If that check fails it throws DomainException; if it
 * passes it sets the shared IsSecure flag, so later operations on the same service instance skip
 * their own checks. The attribute classes at the end resolve the service and return Allowed when
 * it is already secure. Otherwise they delegate to BeltaroAutorization.ValidateAuthorization with
 * the request headers.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.CadastroBase.BM;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Data.Entity;

using Beltaro.Data;
using Beltaro.CadastroBase.BV.CadastroPfj;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    // Implements application logic using the BeltaroCadastroBase context.
    public partial class CadastroPfjDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// This method only authorizes; it writes nothing to DbContext.
        /// </summary>
        [LjvLojaInsertCustomAuthorizationAuto()]
        [Insert]

        public void InsertLjvLoja(LjvLoja entity)
        {
            // The manual check is skipped when the instance is already secure, or when the current
            // operation is this method itself. For the name test to count, AuthorizationContext,
            // ServiceContext and its Operation must all be non-null, so a call with any of them
            // null always falls through to the manual check. Example: called while the current
            // operation is UpdateTbcFilialIestUf, the name differs from "InsertLjvLoja", so the
            // attribute is run below.
            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "InsertLjvLoja"))))
            {
                // Authorize(this) hands this service to the attribute, which returns Allowed at
                // once when IsSecure is true and otherwise validates the Insert permission with
                // this service's Headers.
                AuthorizationResult authResult = new LjvLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed aborts with the attribute's message as a
                // DomainException, before IsSecure is touched.
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                // Nothing in these methods resets IsSecure, so every later operation on this
                // instance skips its check; moving this line above the throw would mark a denied
                // caller as secure.
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// Same guard as InsertLjvLoja, using the Delete attribute and operation name; nothing is
        /// removed from DbContext here.
        /// </summary>
        [LjvLojaDeleteCustomAuthorizationAuto()]
        [Delete]

        public void DeleteLjvLoja(LjvLoja entity)
        {
            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "DeleteLjvLoja"))))
            {
                AuthorizationResult authResult = new LjvLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }

        /// <summary>
        /// The Update, Insert and Delete operations of StkDeposito end after the guard and write
        /// nothing.
        /// </summary>
        [StkDepositoUpdateCustomAuthorizationAuto()]
        [Update]
        public void UpdateStkDeposito(StkDeposito entity)
        {

            // The compared string must match this method's name exactly; if the two differ, the
            // manual check runs even when this method is the current operation.
            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "UpdateStkDeposito"))))
            {
                AuthorizationResult authResult = new StkDepositoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
        }
        /// <summary>
        /// Insert variant of the StkDeposito guard, with its own attribute and operation name.
        /// </summary>
        [StkDepositoInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertStkDeposito(StkDeposito entity)
        {

            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "InsertStkDeposito"))))
            {
                AuthorizationResult authResult = new StkDepositoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
        }

        /// <summary>
        /// Delete variant of the StkDeposito guard.
        /// </summary>
        [StkDepositoDeleteCustomAuthorizationAuto()]
        [Delete]
        public void DeleteStkDeposito(StkDeposito entity)
        {

            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "DeleteStkDeposito"))))
            {
                AuthorizationResult authResult = new StkDepositoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                IsSecure = true;
            }
        }
        /// <summary>
        /// Authorizes, then records the update in DbContext together with its TbcFilial, unless
        /// that TbcFilial is being deleted in the same change set.
        /// </summary>
        [TbcFilialIestUfUpdateCustomAuthorizationAuto()]
        [Update]

        public void UpdateTbcFilialIestUf(TbcFilialIestUf entity)
        {

            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "UpdateTbcFilialIestUf"))))
            {
                AuthorizationResult authResult = new TbcFilialIestUfUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // ApplyChanges runs when the entity has no TbcFilial, when there is no ChangeSet, or
            // when the ChangeSet holds any operation other than Delete for that TbcFilial.
            // Example: a submit that deletes a TbcFilial and updates one of its TbcFilialIestUf
            // rows skips this call, so the child update is not applied on its own.
            if (entity.TbcFilial.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete)
            {
                // The related TbcFilial goes in as the last argument; the second argument is null
                // in every ApplyChanges call in this file.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.TbcFilial);
            }
        }
        [TbcFilialIestUfInsertCustomAuthorizationAuto()]
        [Insert]

        public void InsertTbcFilialIestUf(TbcFilialIestUf entity)
        {

            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "InsertTbcFilialIestUf"))))
            {
                AuthorizationResult authResult = new TbcFilialIestUfInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The same parent-deletion test skips an insert under a TbcFilial that is being
            // deleted in this submit.
            if (entity.TbcFilial.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete)
            {
                // Only ChangeOperation.Insert differs from the update path.
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.TbcFilial);
            }
        }
        [TbcFilialIestUfDeleteCustomAuthorizationAuto()]
        [Delete]

        public void DeleteTbcFilialIestUf(TbcFilialIestUf entity)
        {

            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "DeleteTbcFilialIestUf"))))
            {
                AuthorizationResult authResult = new TbcFilialIestUfDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // When the TbcFilial is also being deleted, this method does not remove the row
            // itself.
            if (entity.TbcFilial.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.TbcFilial);
            }
        }
        /// <summary>
        /// TbcPfjEndereco follows the same scheme as TbcFilialIestUf, also keyed on its TbcFilial.
        /// </summary>
        [TbcPfjEnderecoUpdateCustomAuthorizationAuto()]
        [Update]

        public void UpdateTbcPfjEndereco(TbcPfjEndereco entity)
        {

            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "UpdateTbcPfjEndereco"))))
            {
                AuthorizationResult authResult = new TbcPfjEnderecoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // The update is skipped only when the linked TbcFilial is marked Delete in the current
            // ChangeSet.
            if (entity.TbcFilial.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.TbcFilial);
            }
        }
        [TbcPfjEnderecoInsertCustomAuthorizationAuto()]
        [Insert]

        public void InsertTbcPfjEndereco(TbcPfjEndereco entity)
        {

            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "InsertTbcPfjEndereco"))))
            {
                AuthorizationResult authResult = new TbcPfjEnderecoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // An address inserted under a TbcFilial that is being deleted in the same submit is
            // not applied.
            if (entity.TbcFilial.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.TbcFilial);
            }
        }
        [TbcPfjEnderecoDeleteCustomAuthorizationAuto()]
        [Delete]

        public void DeleteTbcPfjEndereco(TbcPfjEndereco entity)
        {

            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "DeleteTbcPfjEndereco"))))
            {
                AuthorizationResult authResult = new TbcPfjEnderecoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Same parent test as the other TbcPfjEndereco operations, now with
            // ChangeOperation.Delete.
            if (entity.TbcFilial.IsNull() || ChangeSet.IsNull() || ChangeSet.GetChangeOperation(entity.TbcFilial) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.TbcFilial);
            }
        }
        /// <summary>
        /// CaixaClienteInfo changes are applied without a parent and without the ChangeSet test, so
        /// they are written whatever else the submit contains.
        /// </summary>
        [CaixaClienteInfoUpdateCustomAuthorizationAuto()]
        [Update]

        public void UpdateCaixaClienteInfo(CaixaClienteInfo entity)
        {

            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "UpdateCaixaClienteInfo"))))
            {
                AuthorizationResult authResult = new CaixaClienteInfoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Passing null as the last argument means no related entity goes with the change.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Update, null);
        }
        [CaixaClienteInfoInsertCustomAuthorizationAuto()]
        [Insert]

        public void InsertCaixaClienteInfo(CaixaClienteInfo entity)
        {

            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "InsertCaixaClienteInfo"))))
            {
                AuthorizationResult authResult = new CaixaClienteInfoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Insert goes through the same unconditional ApplyChanges path.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, null);
        }
        [CaixaClienteInfoDeleteCustomAuthorizationAuto()]
        [Delete]

        public void DeleteCaixaClienteInfo(CaixaClienteInfo entity)
        {

            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "DeleteCaixaClienteInfo"))))
            {
                AuthorizationResult authResult = new CaixaClienteInfoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
            // Delete is applied directly too, with no check of any related entity.
            entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, null);
        }
        /// <summary>
        /// Like those of LjvLoja and StkDeposito, the CadastraFilialAdministrativoRetorno
        /// operations only authorize and write nothing.
        /// </summary>
        [CadastraFilialAdministrativoRetornoUpdateCustomAuthorizationAuto()]
        [Update]

        public void UpdateCadastraFilialAdministrativoRetorno(CadastraFilialAdministrativoRetorno entity)
        {

            // Also skipped when IsSecure was already set by an earlier operation in the same
            // submit on this instance.
            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "UpdateCadastraFilialAdministrativoRetorno"))))
            {
                AuthorizationResult authResult = new CadastraFilialAdministrativoRetornoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }
        [CadastraFilialAdministrativoRetornoInsertCustomAuthorizationAuto()]
        [Insert]

        public void InsertCadastraFilialAdministrativoRetorno(CadastraFilialAdministrativoRetorno entity)
        {

            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "InsertCadastraFilialAdministrativoRetorno"))))
            {
                AuthorizationResult authResult = new CadastraFilialAdministrativoRetornoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }
        [CadastraFilialAdministrativoRetornoDeleteCustomAuthorizationAuto()]
        [Delete]
        public void DeleteCadastraFilialAdministrativoRetorno(CadastraFilialAdministrativoRetorno entity)
        {

            if (!(this.IsSecure || ((AuthorizationContext != null) && (ServiceContext != null) && (ServiceContext.Operation != null) && (ServiceContext.Operation.Name == "DeleteCadastraFilialAdministrativoRetorno"))))
            {
                AuthorizationResult authResult = new CadastraFilialAdministrativoRetornoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                this.IsSecure = true;
            }
        }
    }

    /// <summary> 
    /// LjvLojaUpdateCustomAuthorizationAutoAttribute.
    /// </summary> 
    public class LjvLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary> 
        /// Variable to represent the DomainService.
        /// </summary> 
        private CadastroPfjDomainService _domainService = null;

        /// <summary> 
        /// Function validate the access of user.
        /// </summary> 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            // A service already marked IsSecure is allowed with no further lookup. Otherwise the
            // Update permission is checked for the fixed resource string, using the service's
            // Headers, or the current HTTP headers from ServiceHelper when no service is known.
            // The principal argument is never read.
            return ((domainService != null) && (domainService.IsSecure)
                        ? AuthorizationResult.Allowed
                        : BeltaroAutorization.ValidateAuthorization(
                               AuthorizationType.Update,
                               "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
                               (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Function To expose the validation
        /// </summary>        
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            // The field keeps the service after the call returns. Each domain method in this file
            // creates a fresh attribute, so none of them sees a value left by another call.
            _domainService = domainService;
            // A null context makes IsAuthorized use the stored field; the principal can be null
            // because IsAuthorized ignores it.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary> 
    /// LjvLojaInsertCustomAuthorizationAutoAttribute.
    /// </summary> 
    public class LjvLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary> 
        /// Variable to represent the DomainService.
        /// </summary> 
        private CadastroPfjDomainService _domainService = null;

        /// <summary> 
        /// Function validate the access of user.
        /// </summary> 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When the framework supplies a context, the service is fetched from it; a failed cast
            // yields null, which takes the HTTP headers path below.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            // Insert counterpart of the Update check; only AuthorizationType differs.
            return ((domainService != null) && (domainService.IsSecure)
                        ? AuthorizationResult.Allowed
                        : BeltaroAutorization.ValidateAuthorization(
                               AuthorizationType.Insert,
                               "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
                               (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Function To expose the validation
        /// </summary>        
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            // Calling Authorize() with no argument stores null, so the check cannot return early
            // on IsSecure and always reaches ValidateAuthorization with the HTTP headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary> 
    /// LjvLojaDeleteCustomAuthorizationAutoAttribute.
    /// </summary> 
    public class LjvLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary> 
        /// Variable to represent the DomainService.
        /// </summary> 
        private CadastroPfjDomainService _domainService = null;

        /// <summary> 
        /// Function validate the access of user.
        /// </summary> 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            // Delete variant, with the same resource string and header selection.
            return ((domainService != null) && (domainService.IsSecure)
                        ? AuthorizationResult.Allowed
                        : BeltaroAutorization.ValidateAuthorization(
                               AuthorizationType.Delete,
                               "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
                               (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Function To expose the validation
        /// </summary>        
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary> 
    /// LjvLojaQueryCustomAuthorizationAutoAttribute.
    /// </summary> 
    public class LjvLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary> 
        /// Variable to represent the DomainService.
        /// </summary> 
        private CadastroPfjDomainService _domainService = null;

        /// <summary> 
        /// Function validate the access of user.
        /// </summary> 
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            // Query variant, with the same IsSecure shortcut as the others.
            return ((domainService != null) && (domainService.IsSecure)
                        ? AuthorizationResult.Allowed
                        : BeltaroAutorization.ValidateAuthorization(
                               AuthorizationType.Query,
                               "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
                               (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Function To expose the validation
        /// </summary>        
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            // As in the other attributes, the stored service decides between the IsSecure shortcut
            // and where the headers come from.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
