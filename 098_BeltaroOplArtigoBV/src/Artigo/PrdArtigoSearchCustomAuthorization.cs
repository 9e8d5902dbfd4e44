/*
 * Four authorization attributes guard the update, insert, delete and query operations on the
 * search entity, and they differ only in the operation type they pass on. Each one finds the
 * domain service, lets the operation through when that service reports IsSecure, and otherwise
 * hands the decision to ValidateAuthorization. That call gets the operation type, a fixed
 * '#'-separated key ending in PrdArtigoSearch, and a set of headers. Authorize runs the same check
 * from code: it stores the given service in the instance field, then calls IsAuthorized with a
 * null context so that the stored service is used.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Opl.Artigo.BV.Artigo;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public class PrdArtigoSearchUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and read only when IsAuthorized gets a null context; the value
        /// stays until the next Authorize call replaces it.
        /// </summary>
        private ArtigoDomainService _domainService = null;

        /// <summary>
        /// The principal is never read; the result depends on the domain service and the headers
        /// alone.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            // A secure service returns Allowed at once, so ValidateAuthorization is not consulted.
            // A null service falls through, and so does one the context could not supply as an
            // ArtigoDomainService, because the "as" cast yields null.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers follow the service: its own Headers when there is one, otherwise
            // ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Example: Authorize() with no argument stores null, IsAuthorized picks that null, skips
        /// the IsSecure test, and validates Update with ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            // This must run before the call below, which reads the field because its context is
            // null.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same steps as the update attribute above, but asks for Create permission.
    /// </summary>
    public class PrdArtigoSearchInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ArtigoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same steps again, asking for Delete permission.
    /// </summary>
    public class PrdArtigoSearchDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ArtigoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same steps again, asking for Query permission; the read operation goes through the same
    /// IsSecure bypass as the writes.
    /// </summary>
    public class PrdArtigoSearchQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ArtigoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigoSearch", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
