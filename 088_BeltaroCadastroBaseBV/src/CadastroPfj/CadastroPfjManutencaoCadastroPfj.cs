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
        /// Cached on the first IsAuthorized call. Later calls reuse it unless Authorize replaces
        /// it.
        /// </summary>
        private CadastroPfjDomainService _domainService = null;

        /// <summary>
        /// Called by RIA Services with a real AuthorizationContext, or by Authorize with both
        /// arguments null.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolves the domain service only while none is cached. Once set, a later context is
            // not consulted again, so the instance keeps the first service it found.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            // A service flagged IsSecure has already been authorized, so the permission lookup is
            // bypassed entirely.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers come from the domain service when one is known. Otherwise they are read from
            // the current HTTP request, which must then exist.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.UPDATE,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            _domainService != null ? _domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Entry point for code that authorizes by hand. It overwrites any cached service,
        /// including with null, which forces a fresh context lookup that cannot happen because the
        /// context passed is null.
        /// </summary>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            // A null principal and context are passed, so the outcome depends only on
            // _domainService and the headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute, but it checks INSERT permission against the TbcFilial
    /// resource key.
    /// </summary>
    public class StkDepositoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;

        /// <summary>
        /// With a null context and no cached service, authorization falls through to the
        /// HTTP-header check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.INSERT,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            _domainService != null ? _domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Replaces the cached service before evaluating. Pass the active domain service so the
        /// IsSecure shortcut and its headers apply.
        /// </summary>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute, but it checks DELETE permission against the TbcFilial
    /// resource key.
    /// </summary>
    public class StkDepositoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The first successful lookup sticks for the life of this attribute instance.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.DELETE,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            _domainService != null ? _domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Passing null clears the cached service, so the permission is checked against the request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute, but it checks QUERY permission against the TbcFilial
    /// resource key.
    /// </summary>
    public class StkDepositoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;

        /// <summary>
        /// Read access is refused only by ValidateAuthorization. A secure service always allows it.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.QUERY,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            _domainService != null ? _domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Replaces the cached service, then evaluates without a principal or context.
        /// </summary>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks UPDATE permission for TbcFilial records unless the domain service is already secure.
    /// </summary>
    public class TbcFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The cached service survives between calls on the same attribute instance.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.UPDATE,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            _domainService != null ? _domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks INSERT permission for TbcFilial records unless the domain service is already secure.
    /// </summary>
    public class TbcFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.INSERT,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            _domainService != null ? _domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Replaces the cached service, then evaluates without a principal or context.
        /// </summary>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks DELETE permission for TbcFilial records unless the domain service is already secure.
    /// </summary>
    public class TbcFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.DELETE,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            _domainService != null ? _domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Replaces the cached service, then evaluates without a principal or context.
        /// </summary>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks QUERY permission for TbcFilial records unless the domain service is already secure.
    /// </summary>
    public class TbcFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroPfjDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Without a context or a cached service, _domainService stays null and the header
            // fallback is used.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;

            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(
            AuthorizationType.QUERY,
            "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
            _domainService != null ? _domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
        }

        /// <summary>
        /// Replaces the cached service, then evaluates without a principal or context.
        /// </summary>
        public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    #endregion
}
