/*
 * Guards the LjvMotivoDevolucaoBandeira entity with four authorization attributes, one each for
 * update, insert, delete and query. All of them resolve a MotivoDevolucaoDomainService rather than
 * a service of their own. The framework's authorization context supplies that service, or a direct
 * Authorize call stores one in a field before running the check with no context. A service marked
 * IsSecure is allowed outright. Any other case, including no service at all, is decided by
 * BeltaroAutorization.ValidateAuthorization from the operation, the entity's '#'-joined resource
 * string and a set of HTTP headers.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao
{
    /// <summary>
    /// Update check for LjvMotivoDevolucaoBandeira. The principal is ignored, so only the headers
    /// describe the caller to the validator.
    /// </summary>
    public class LjvMotivoDevolucaoBandeiraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
#pragma warning disable IDE0060 // Parameter "principal" is unused.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
#pragma warning restore IDE0060
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDevolucaoDomainService)) as MotivoDevolucaoDomainService;

            // IsSecure is read only when a service was found; otherwise the null test stops
            // evaluation before the property is accessed.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers come from the resolved service when there is one. A direct Authorize call
            // with a service therefore validates that service's Headers rather than those of the
            // current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao.LjvMotivoDevolucaoBandeira",
                domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private MotivoDevolucaoDomainService _domainService = null;

        /// <summary>
        /// Runs the update check outside the framework pipeline. Pass the service whose IsSecure
        /// flag and Headers should decide the result.
        /// </summary>
        public AuthorizationResult Authorize(MotivoDevolucaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check, identical to the update check apart from AuthorizationType.Insert.
    /// </summary>
    public class LjvMotivoDevolucaoBandeiraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
#pragma warning disable IDE0060 // Parameter "principal" is unused.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
#pragma warning restore IDE0060
        {
            // When a context is present, the service comes only from GetService, and the stored
            // field is ignored even if Authorize set it earlier.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDevolucaoDomainService)) as MotivoDevolucaoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao.LjvMotivoDevolucaoBandeira",
                domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private MotivoDevolucaoDomainService _domainService = null;

        /// <summary>
        /// Each call overwrites the field, including with null, before running the check.
        /// </summary>
        public AuthorizationResult Authorize(MotivoDevolucaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check, using the same entity string as the other three attributes.
    /// </summary>
    public class LjvMotivoDevolucaoBandeiraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
#pragma warning disable IDE0060 // Parameter "principal" is unused.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
#pragma warning restore IDE0060
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDevolucaoDomainService)) as MotivoDevolucaoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao.LjvMotivoDevolucaoBandeira",
                domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private MotivoDevolucaoDomainService _domainService = null;

        public AuthorizationResult Authorize(MotivoDevolucaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check, with the same resolution steps, validated as AuthorizationType.Query.
    /// </summary>
    public class LjvMotivoDevolucaoBandeiraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
#pragma warning disable IDE0060 // Parameter "principal" is unused.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
#pragma warning restore IDE0060
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDevolucaoDomainService)) as MotivoDevolucaoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Returns whatever ValidateAuthorization decides; no result is altered here.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao.LjvMotivoDevolucaoBandeira",
                domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private MotivoDevolucaoDomainService _domainService = null;

        public AuthorizationResult Authorize(MotivoDevolucaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
