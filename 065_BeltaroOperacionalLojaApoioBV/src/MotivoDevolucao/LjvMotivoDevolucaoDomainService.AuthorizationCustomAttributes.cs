/*
 * Supplies update, insert, delete and query authorization attributes for the LjvMotivoDevolucao
 * entity. Each attribute looks up a MotivoDevolucaoDomainService from the framework's
 * authorization context. When called through Authorize, it instead uses the service stored in its
 * own field, with the context passed as null. An IsSecure service short-circuits to Allowed.
 * Otherwise BeltaroAutorization.ValidateAuthorization receives the operation, the entity's
 * '#'-joined resource string and the headers from the service, or from
 * ServiceHelper.GetHttpHeaders when no service is available.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao
{
    /// <summary>
    /// Update check for LjvMotivoDevolucao; the principal parameter plays no part in the result.
    /// </summary>
    public class LjvMotivoDevolucaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
#pragma warning disable IDE0060 // Parameter "principal" is unused.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
#pragma warning restore IDE0060
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDevolucaoDomainService)) as MotivoDevolucaoDomainService;

            // With no service, or a service without IsSecure, the check continues to header-based
            // validation rather than denying outright.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Only the AuthorizationType argument differs between the four attributes in this
            // file, and the resource string must stay in step with the entity type name.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao.LjvMotivoDevolucao",
                domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private MotivoDevolucaoDomainService _domainService = null;

        /// <summary>
        /// Direct entry point for the update check. Omitting the argument stores null, so
        /// ServiceHelper supplies the headers.
        /// </summary>
        public AuthorizationResult Authorize(MotivoDevolucaoDomainService domainService = null)
        {
            // This field is instance state, so its value persists on the attribute until the next
            // Authorize call replaces it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for the same entity, validated as AuthorizationType.Insert.
    /// </summary>
    public class LjvMotivoDevolucaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
#pragma warning disable IDE0060 // Parameter "principal" is unused.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
#pragma warning restore IDE0060
        {
            // The as-cast returns null when GetService yields nothing or an object of another
            // type, which leads to the ServiceHelper header path.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDevolucaoDomainService)) as MotivoDevolucaoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Here the operation passed is AuthorizationType.Insert; the other arguments match the
            // update check.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao.LjvMotivoDevolucao",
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
    /// Delete check, following the same three steps of resolving the service, applying the IsSecure
    /// shortcut and validating.
    /// </summary>
    public class LjvMotivoDevolucaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
#pragma warning disable IDE0060 // Parameter "principal" is unused.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
#pragma warning restore IDE0060
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDevolucaoDomainService)) as MotivoDevolucaoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Passes AuthorizationType.Delete with the LjvMotivoDevolucao resource string.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao.LjvMotivoDevolucao",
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
    /// Query check for LjvMotivoDevolucao, validated as AuthorizationType.Query.
    /// </summary>
    public class LjvMotivoDevolucaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
#pragma warning disable IDE0060 // Parameter "principal" is unused.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
#pragma warning restore IDE0060
        {
            // The context takes precedence; the stored service is consulted only when the context
            // is null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDevolucaoDomainService)) as MotivoDevolucaoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao.LjvMotivoDevolucao",
                domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private MotivoDevolucaoDomainService _domainService = null;

        public AuthorizationResult Authorize(MotivoDevolucaoDomainService domainService = null)
        {
            // Stores the given service and then runs the query check against it, rather than
            // against a context.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
