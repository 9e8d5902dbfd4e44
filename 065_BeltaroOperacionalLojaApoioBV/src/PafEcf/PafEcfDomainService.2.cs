/*
 * Decides whether the caller may update, insert, delete or query LjvIdPafEcf records, with one
 * authorization attribute per operation and otherwise identical code in each. Every check first
 * looks for a PafEcfDomainService, taken from the authorization context or, when there is no
 * context, from a field that Authorize sets. A service whose IsSecure is true gets an immediate
 * Allowed. Otherwise the verdict comes from BeltaroAutorization.ValidateAuthorization, given the
 * operation type, a '#'-joined resource path, and the service's headers or, with no service, the
 * current HTTP headers.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.PafEcf
{
    /// <summary>
    /// Guards updates; the other three classes differ from this one only in the AuthorizationType
    /// they pass.
    /// </summary>
    public class LjvIdPafEcfUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfDomainService)) as PafEcfDomainService;
            // A secure service skips the shared validator entirely, so no headers are read on this
            // path.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // With no service, because there was no context entry, the context entry was not a
            // PafEcfDomainService, or Authorize got null, the headers come from
            // ServiceHelper.GetHttpHeaders() instead of the service.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.PafEcf#Beltaro.Operacional.Loja.Apoio.BV.PafEcf.LjvIdPafEcf", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the check outside the attribute pipeline.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(PafEcfDomainService domainService = null)
        {
            // The service must be stored before IsAuthorized runs, because a null context makes
            // IsAuthorized read this field. Calling Authorize() with no argument sets it back to
            // null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        private PafEcfDomainService _domainService = null;
    }

    public class LjvIdPafEcfInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Because 'as' binds tighter than '?:', a context whose service is not a
            // PafEcfDomainService yields null rather than throwing.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfDomainService)) as PafEcfDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.PafEcf#Beltaro.Operacional.Loja.Apoio.BV.PafEcf.LjvIdPafEcf", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same direct entry as the update check; the service passed here is used only when the
        /// context is null.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(PafEcfDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        private PafEcfDomainService _domainService = null;
    }

    /// <summary>
    /// Guards deletes, sending AuthorizationType.Delete.
    /// </summary>
    public class LjvIdPafEcfDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfDomainService)) as PafEcfDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // The resource path names the module, namespace and entity, joined by '#', and is the
            // same in all four checks.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.PafEcf#Beltaro.Operacional.Loja.Apoio.BV.PafEcf.LjvIdPafEcf", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(PafEcfDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        private PafEcfDomainService _domainService = null;
    }

    /// <summary>
    /// Guards reads, sending AuthorizationType.Query.
    /// </summary>
    public class LjvIdPafEcfQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PafEcfDomainService)) as PafEcfDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.PafEcf#Beltaro.Operacional.Loja.Apoio.BV.PafEcf.LjvIdPafEcf", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passing no service here means the query is checked against the current HTTP headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(PafEcfDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Stays set between calls, and is read only when IsAuthorized gets a null context.
        /// </summary>
        private PafEcfDomainService _domainService = null;
    }
}
