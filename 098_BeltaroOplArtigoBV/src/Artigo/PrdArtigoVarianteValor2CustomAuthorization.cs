/*
 * Four authorization attributes guard the update, insert, delete and query operations for the
 * second variant value, and they differ only in the operation type passed on. Each gets the domain
 * service, allows the operation when that service reports IsSecure, and otherwise asks
 * ValidateAuthorization. That call gets the operation type, the same PrdArtigo-ending key the
 * first variant uses, and the service's headers or ServiceHelper's. Authorize is the entry point
 * for code: it writes the service into the instance field and then runs IsAuthorized with a null
 * context, which makes the check read that field.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Opl.Artigo.BV.Artigo;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public class PrdArtigoVarianteValor2UpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize; read only when IsAuthorized has no context. It is not cleared
        /// after use.
        /// </summary>
        private ArtigoDomainService _domainService = null;

        /// <summary>
        /// The principal is ignored; only the service and headers matter.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            // A non-null, secure service ends the check here with Allowed.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // With no service found, the headers come from ServiceHelper.GetHttpHeaders instead of
            // the service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Example: Authorize(service) where IsSecure is false stores the service, misses the
        /// bypass, and validates Update using service.Headers.
        /// </summary>
        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            // It is stored before the call so the null-context branch in IsAuthorized can find it.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Mirrors the update attribute but checks Create permission.
    /// </summary>
    public class PrdArtigoVarianteValor2InsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
    /// Mirrors the update attribute but checks Delete permission.
    /// </summary>
    public class PrdArtigoVarianteValor2DeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
    /// Mirrors the update attribute but checks Query permission.
    /// </summary>
    public class PrdArtigoVarianteValor2QueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
