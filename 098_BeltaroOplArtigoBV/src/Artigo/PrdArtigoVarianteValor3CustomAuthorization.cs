/*
 * Four authorization attributes guard the update, insert, delete and query operations for the
 * third variant value, and they differ only in the operation type. Each fetches the domain
 * service, lets the operation pass when the service reports IsSecure, and otherwise relies on
 * ValidateAuthorization. That call gets the operation type, a '#'-separated key ending in
 * PrdArtigo, and headers. Authorize runs the check outside the attribute pipeline: it stores the
 * supplied service in the instance field and calls IsAuthorized with a null context, so the stored
 * value is what gets checked.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Opl.Artigo.BV.Artigo;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public class PrdArtigoVarianteValor3UpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize assigns this field, and only the null-context path reads it; it keeps the
        /// last assigned service.
        /// </summary>
        private ArtigoDomainService _domainService = null;

        /// <summary>
        /// No use is made of the principal here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

            // Both conditions are needed: a null service skips the IsSecure read and goes on to
            // validation.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The headers are those of the resolved service, falling back to
            // ServiceHelper.GetHttpHeaders when it is null.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Example: calling Authorize() after Authorize(service) stores null again, so the second
        /// check uses ServiceHelper.GetHttpHeaders, not the earlier service.
        /// </summary>
        public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
        {
            // The field is set before IsAuthorized runs because that method reads it whenever the
            // context is null.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Identical flow to the update attribute, asking for Create permission.
    /// </summary>
    public class PrdArtigoVarianteValor3InsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
    /// Identical flow, asking for Delete permission.
    /// </summary>
    public class PrdArtigoVarianteValor3DeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
    /// Identical flow, asking for Query permission.
    /// </summary>
    public class PrdArtigoVarianteValor3QueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
