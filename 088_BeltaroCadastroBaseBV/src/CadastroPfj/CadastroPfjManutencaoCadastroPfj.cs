/*
 * Authorization attributes for the StkDeposito and TbcFilial operations of
 * CadastroPfjDomainService, one class per entity and operation kind. Each one finds the domain
 * service in one of two places: the RIA Services authorization context, or the instance stored by
 * its own Authorize method. A service whose IsSecure is true is allowed at once. Otherwise the
 * check passes BeltaroAutorization.ValidateAuthorization the operation type, a fixed resource key
 * and a set of HTTP headers. The eight classes differ only in the AuthorizationType they pass.
 * Code that authorizes by hand calls Authorize, which stores the service in a per-instance field
 * and then runs the same check with no context.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using Beltaro.LGPD.BM;
using System.Data.Entity;

using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    #region Classes de metadados

    /// <summary>
    /// Grants or denies updates through the shared Beltaro authorization check. The resource key
    /// passed below names TbcFilial, so the permission comes from that entry. A secure domain
    /// service skips the check.
    /// </summary>
    public class StkDepositoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private CadastroPfjDomainService _domainService = null;

        /// <summary>
        /// The principal argument is never read; the outcome depends only on the service's IsSecure
        /// flag and on what ValidateAuthorization returns.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            // A null service cannot be secure, so the check falls through to
            // ValidateAuthorization; a service with IsSecure true returns Allowed without any
            // header lookup.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers come from the resolved service when there is one; otherwise, for example
            // after Authorize() with no argument, they come from ServiceHelper.GetHttpHeaders().
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.UPDATE,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Entry point for code that authorizes by hand.
        /// </summary>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            // Must be set before IsAuthorized runs, since with a null context that method reads
            // only this field; the value stays on the instance and is reused by any later
            // context-free check.
            this._domainService = domainService;
            // Both arguments are null: the principal is unused and the null context selects the
            // stored service.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute above, with AuthorizationType.INSERT.
    /// </summary>
    public class StkDepositoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service handed to Authorize; it is not read when the framework supplies a
        /// context.
        /// </summary>
        private CadastroPfjDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The 'as' cast yields null when the context has no CadastroPfjDomainService, which
            // leads to the header fallback below rather than an exception.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Only the insert right is requested here; update, delete and query each go through
            // their own attribute.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.INSERT,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Pass the active domain service so the IsSecure shortcut and its headers apply.
        /// </summary>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            // Calling Authorize() with no argument overwrites any service stored by an earlier
            // call with null, so IsSecure is skipped and headers come from ServiceHelper.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart; it reaches ValidateAuthorization with AuthorizationType.DELETE.
    /// </summary>
    public class StkDepositoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            // A secure service skips the permission lookup for deletes too.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.DELETE,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart, checked with AuthorizationType.QUERY.
    /// </summary>
    public class StkDepositoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context present, the stored field is ignored even if Authorize set it
            // earlier.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.QUERY,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// TbcFilial update check; its flow and resource key match
    /// StkDepositoUpdateCustomAuthorizationAutoAttribute.
    /// </summary>
    public class TbcFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as
            // from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.UPDATE,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// TbcFilial insert check, passing AuthorizationType.INSERT.
    /// </summary>
    public class TbcFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.INSERT,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// TbcFilial delete check, passing AuthorizationType.DELETE.
    /// </summary>
    public class TbcFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.DELETE,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// TbcFilial query check, passing AuthorizationType.QUERY.
    /// </summary>
    public class TbcFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.QUERY,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            // The result is whatever IsAuthorized returns: Allowed for a secure service, otherwise
            // the value from ValidateAuthorization.
            return this.IsAuthorized(null, null);
        }
    }

    #endregion
}
