/*
 * Four authorization attributes guard the update, insert, delete and query operations for the
 * fourth variant value, and they differ only in the operation type handed on. Each resolves the
 * domain service, allows the operation when that service is secure, and otherwise returns what
 * ValidateAuthorization decides. That call gets the operation type, a key ending in PrdArtigo
 * shared with the other variants, and headers. Authorize serves callers in code: it puts the given
 * service in the instance field and then invokes IsAuthorized with a null context, so the check
 * runs against that stored service.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Opl.Artigo.BV.Artigo;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public class PrdArtigoVarianteValor4UpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Assigned by Authorize and read by IsAuthorized only when no context is given; it
        /// persists across calls.
        /// </summary>
        private ArtigoDomainService _domainService = null;

        /// <summary>
        /// The principal does not affect the outcome.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            // Allowed is returned here without any header lookup when the service is secure.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // A missing service means the headers come from ServiceHelper.GetHttpHeaders rather
            // than from domainService.Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Example: Authorize(null) leaves the field null, so the IsSecure test is skipped and
        /// Update is validated with ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            // It must be assigned first; the null context passed below sends IsAuthorized to this
            // field.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Follows the update attribute but asks for Create permission.
    /// </summary>
    public class PrdArtigoVarianteValor4InsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ArtigoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Follows the update attribute but asks for Delete permission.
    /// </summary>
    public class PrdArtigoVarianteValor4DeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ArtigoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Follows the update attribute but asks for Query permission.
    /// </summary>
    public class PrdArtigoVarianteValor4QueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ArtigoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
