/*
 * Runs insert, update and delete operations for two entity types on a domain service and guards
 * each one with a per-operation authorization attribute. Each operation first looks at IsSecure
 * and the current service context. When the call is not already secure and is not being dispatched
 * as itself under an authorization context, it creates the matching attribute, calls Authorize,
 * throws DomainException on any result other than Allowed, and then sets IsSecure. The attributes
 * call BeltaroAutorization.ValidateAuthorization with an operation type, a resource path and
 * request headers, but return Allowed at once for a service whose IsSecure is already true.
 * Changes then go to DbContext through ApplyChanges.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    /// <summary>
    /// Dominio que representa a tabela LJV_CAIXA_LANCAMENTO_LOJA do banco de dados 
    /// </summary>
    public partial class ConferenciaCaixaLojaDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {   
        /// <summary>
        /// Update operation for LjvAtendimentoPgtoLojaAlteracao; the attribute above it is the same
        /// type the body creates when it has to run the check itself.
        /// </summary>
        [LjvAtendimentoPgtoLojaAlteracaoUpdateCustomAuthorizationAuto()]
        [Update]
        public void UpdateLjvAtendimentoPgtoLojaAlteracao(LjvAtendimentoPgtoLojaAlteracao entity)
        {
            // The manual check runs only while IsSecure is false and the call is not this named
            // operation under an authorization context, for example when another method calls it
            // directly or the context is missing. When the framework dispatches
            // UpdateLjvAtendimentoPgtoLojaAlteracao with a context, the check is left to the
            // attribute on the method.
            if(!this.IsSecure && ( this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvAtendimentoPgtoLojaAlteracao")))
            {
                // Authorize stores this service in the new attribute and evaluates it without a
                // context, so the headers it validates come from this service's Headers.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoLojaAlteracaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Any result other than Allowed stops the operation with its error message
                    // before anything reaches DbContext.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // IsSecure stays set on this service instance, so later operations on it skip
                // their own checks and every attribute evaluated against it returns Allowed.
                this.IsSecure = true;
            }

            // The change is skipped only when the entity has a parent LjvAtendimentoPgtoLoja, a
            // ChangeSet exists and that parent is marked Delete in it; a change set that deletes
            // parent P and updates a child of P leaves the child untouched here. A null parent or
            // a null ChangeSet lets the change through, and the parent is handed to ApplyChanges.
            if (!(!entity.LjvAtendimentoPgtoLoja.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoPgtoLoja) == ChangeOperation.Delete))
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, entity.LjvAtendimentoPgtoLoja);

        }
        /// <summary>
        /// Same flow as the update, but authorizes with the insert attribute and applies the entity
        /// as ChangeOperation.Insert.
        /// </summary>
        [LjvAtendimentoPgtoLojaAlteracaoInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertLjvAtendimentoPgtoLojaAlteracao(LjvAtendimentoPgtoLojaAlteracao entity)
        {
            // The string must match this method's name; if the method is renamed and the string is
            // not, Operation.Name never matches and every call runs the manual check.
            if(!this.IsSecure && ( this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvAtendimentoPgtoLojaAlteracao")))
            {
                // A fresh attribute per call means the service stored by Authorize is not shared
                // with any other check.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoLojaAlteracaoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // The DomainException carries the message from the authorization result back
                    // to the caller.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // From here on this instance counts as authorized for any operation, not only
                // inserts.
                this.IsSecure = true;
            }

            // An insert of a child whose parent is being deleted in the same change set is not
            // applied.
            if (!(!entity.LjvAtendimentoPgtoLoja.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoPgtoLoja) == ChangeOperation.Delete))
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, entity.LjvAtendimentoPgtoLoja);

        }
        /// <summary>
        /// Delete operation for LjvAtendimentoPgtoLojaAlteracao, authorized with the delete
        /// attribute before ApplyChanges receives ChangeOperation.Delete.
        /// </summary>
        [LjvAtendimentoPgtoLojaAlteracaoDeleteCustomAuthorizationAuto()]
        [Delete]
        public void DeleteLjvAtendimentoPgtoLojaAlteracao(LjvAtendimentoPgtoLojaAlteracao entity)
        {
            // Same skip rule as the other operations: a framework call to
            // DeleteLjvAtendimentoPgtoLojaAlteracao with an authorization context relies on the
            // attribute above.
            if(!this.IsSecure && ( this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvAtendimentoPgtoLojaAlteracao")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvAtendimentoPgtoLojaAlteracaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Denial leaves IsSecure false, so a later call on this instance checks again.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Marks the instance secure only after a successful check.
                this.IsSecure = true;
            }

            // When the parent is also deleted in this change set, no ApplyChanges call is made for
            // the child here; with no parent or no ChangeSet the child delete is applied.
            if (!(!entity.LjvAtendimentoPgtoLoja.IsNull() && !this.ChangeSet.IsNull() && this.ChangeSet.GetChangeOperation(entity.LjvAtendimentoPgtoLoja) == ChangeOperation.Delete))
                entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, entity.LjvAtendimentoPgtoLoja);

        }

        /// <summary>
        /// LjvCaixaLancamentoLoja operations take the same authorization steps but have no parent
        /// check, so ApplyChanges runs whenever authorization passes, with null as its last
        /// argument.
        /// </summary>
        [LjvCaixaLancamentoLojaUpdateCustomAuthorizationAuto()]
        [Update]
        public void UpdateLjvCaixaLancamentoLoja(LjvCaixaLancamentoLoja entity)
        {
            // Compared against "UpdateLjvCaixaLancamentoLoja"; a direct call from other code, or
            // one without an authorization context, runs the check below.
            if(!this.IsSecure && ( this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateLjvCaixaLancamentoLoja")))
            {
                // Uses the update attribute for LjvCaixaLancamentoLoja with this service, so an
                // already secure service would pass, but this branch is only reached while
                // IsSecure is false.
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvCaixaLancamentoLojaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Throwing here keeps DbContext free of this entity's change.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Later operations on this instance, including the insert and delete ones, skip
                // their checks.
                this.IsSecure = true;
            }

            // Applied as Update with no related entity passed.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Update, null);

        }
        /// <summary>
        /// Insert operation for LjvCaixaLancamentoLoja, following the same check-then-apply order.
        /// </summary>
        [LjvCaixaLancamentoLojaInsertCustomAuthorizationAuto()]
        [Insert]
        public void InsertLjvCaixaLancamentoLoja(LjvCaixaLancamentoLoja entity)
        {
            // Skips the manual check when IsSecure is already true, even if this call came from
            // outside the framework.
            if(!this.IsSecure && ( this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertLjvCaixaLancamentoLoja")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvCaixaLancamentoLojaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                // Only AuthorizationResult.Allowed lets the insert continue.
                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Set after a successful check so nested or later operations on this instance pass
                // without revalidation.
                this.IsSecure = true;
            }

            // Applied as Insert with no related entity passed.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Insert, null);

        }
        /// <summary>
        /// Delete operation for LjvCaixaLancamentoLoja, with no dependence on any other entity in
        /// the change set.
        /// </summary>
        [LjvCaixaLancamentoLojaDeleteCustomAuthorizationAuto()]
        [Delete]
        public void DeleteLjvCaixaLancamentoLoja(LjvCaixaLancamentoLoja entity)
        {
            // Same condition as the other operations, keyed to "DeleteLjvCaixaLancamentoLoja".
            if(!this.IsSecure && ( this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteLjvCaixaLancamentoLoja")))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new LjvCaixaLancamentoLojaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // The error message from the result becomes the DomainException message.
                    throw new DomainException(authorizationResult.ErrorMessage);
                }

                // Marks the instance secure for the rest of its lifetime.
                this.IsSecure = true;
            }

            // Applied as Delete with no related entity passed.
            entity.ApplyChanges(this.DbContext, null, ChangeOperation.Delete, null);

        }

}
    /// <summary>
    /// Authorizes Update on the resource path ending in Filtro; it runs either as an attribute
    /// evaluated with a context or directly through Authorize.
    /// </summary>
    public class FiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and read only when IsAuthorized gets no context; the attribute
        /// instance keeps it after the call.
        /// </summary>
        ConferenciaCaixaLojaDomainService _domainService = null;

        /// <summary>
        /// The principal argument is not read; who is asking reaches ValidateAuthorization only
        /// through the headers.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
            // A service already marked IsSecure returns Allowed without calling
            // ValidateAuthorization.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // With no service, headers come from ServiceHelper.GetHttpHeaders; otherwise the
            // service's own Headers are used. The path has three segments separated by '#'.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling Authorize() with no argument leaves _domainService null, so the IsSecure
        /// shortcut is skipped and headers come from ServiceHelper.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            // Both arguments are null so IsAuthorized uses the stored service instead of asking a
            // context.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert counterpart of the Filtro update attribute, checked against the same resource path.
    /// </summary>
    public class FiltroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize for use when no authorization context is
        /// available.
        /// </summary>
        ConferenciaCaixaLojaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
            // Returns Allowed early for a service that has already passed a check.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Differs from the update attribute only in AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service before evaluating, so IsAuthorized can read its IsSecure and Headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete counterpart for the Filtro resource path.
    /// </summary>
    public class FiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConferenciaCaixaLojaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
            // An already secure service skips validation.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Validates AuthorizationType.Delete against the Filtro path.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query counterpart for the Filtro resource path.
    /// </summary>
    public class FiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConferenciaCaixaLojaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Validates AuthorizationType.Query against the Filtro path, with the same header
            // source rule as the other attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
        {
            // Stores the service so the context-free evaluation below can use it.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Checked against the same Filtro resource path as the Filtro attributes, so the same
    /// permission entry decides both for Update.
    /// </summary>
    public class LjvAtendimentoPgtoAlteracaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConferenciaCaixaLojaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
            // A secure service passes without validation.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Same operation type and path as the Filtro update attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert check for LjvAtendimentoPgtoAlteracao, also validated against the Filtro path.
    /// </summary>
    public class LjvAtendimentoPgtoAlteracaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConferenciaCaixaLojaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Validates AuthorizationType.Insert on the Filtro path.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete check for LjvAtendimentoPgtoAlteracao on the Filtro path.
    /// </summary>
    public class LjvAtendimentoPgtoAlteracaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConferenciaCaixaLojaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Validates AuthorizationType.Delete on the Filtro path.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query check for LjvAtendimentoPgtoAlteracao on the Filtro path.
    /// </summary>
    public class LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConferenciaCaixaLojaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Validates AuthorizationType.Query on the Filtro path.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Update check on the resource path ending in LjvAtendimentoPgtoLoja.
    /// </summary>
    public class LjvAtendimentoPgtoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConferenciaCaixaLojaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
            // A service already marked IsSecure returns Allowed here.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Validates AuthorizationType.Update on the LjvAtendimentoPgtoLoja path.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert check on the LjvAtendimentoPgtoLoja path.
    /// </summary>
    public class LjvAtendimentoPgtoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConferenciaCaixaLojaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Validates AuthorizationType.Insert on the LjvAtendimentoPgtoLoja path.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete check on the LjvAtendimentoPgtoLoja path.
    /// </summary>
    public class LjvAtendimentoPgtoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConferenciaCaixaLojaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Validates AuthorizationType.Delete on the LjvAtendimentoPgtoLoja path.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query check on the LjvAtendimentoPgtoLoja path.
    /// </summary>
    public class LjvAtendimentoPgtoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConferenciaCaixaLojaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Validates AuthorizationType.Query on the LjvAtendimentoPgtoLoja path.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Used by UpdateLjvAtendimentoPgtoLojaAlteracao, yet validates Update against the path ending
    /// in LjvAtendimentoPgtoLoja, so an Update permission on that path is what lets an alteration
    /// update through.
    /// </summary>
    public class LjvAtendimentoPgtoLojaAlteracaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        ConferenciaCaixaLojaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Without a context, as when called from UpdateLjvAtendimentoPgtoLojaAlteracao, the
            // service stored by Authorize is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            // Same operation type and path as the LjvAtendimentoPgtoLoja update attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
        {
            // The update operation passes itself here, so its Headers are the ones validated.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
