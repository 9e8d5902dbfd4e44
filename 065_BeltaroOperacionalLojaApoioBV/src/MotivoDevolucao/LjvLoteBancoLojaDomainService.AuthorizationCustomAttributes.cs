/*
 * Defines four authorization attributes for the LjvLoteBancoLoja entity, one each for update,
 * insert, delete and query, which differ only in the AuthorizationType they pass. Each check first
 * resolves a MotivoDevolucaoDomainService. It takes that service from the authorization context
 * when the framework supplies one, or from the instance stored by Authorize when code calls the
 * check directly. A service with IsSecure set grants access at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, given the operation, a '#'-joined string of
 * module, namespace and entity type, and HTTP headers taken from the service or, with no service,
 * from ServiceHelper.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao
{
    /// <summary>
    /// Update check. The principal argument is never read, so the caller reaches the validator only
    /// through the headers.
    /// </summary>
    public class LjvLoteBancoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
#pragma warning disable IDE0060 // Parameter "principal" is unused.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
#pragma warning restore IDE0060
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDevolucaoDomainService)) as MotivoDevolucaoDomainService;

            // A null service skips the IsSecure shortcut and goes on to header validation. The
            // service is null when the context holds none, or when Authorize was called without
            // one.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The resource string must name the entity this attribute guards. The three other
            // classes here pass the same string with a different AuthorizationType.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao.LjvLoteBancoLoja",
                domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private MotivoDevolucaoDomainService _domainService = null;

        /// <summary>
        /// Lets code call the check directly with a known service instead of going through the RIA
        /// pipeline.
        /// </summary>
        public AuthorizationResult Authorize(MotivoDevolucaoDomainService domainService = null)
        {
            // The stored service stays on this attribute instance after the call, and a later
            // check without a context reads it.
            _domainService = domainService;
            // Passing a null context sends IsAuthorized down the branch that reads _domainService
            // instead of calling GetService.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check, with the same service lookup and IsSecure shortcut as the update check,
    /// validated as AuthorizationType.Insert.
    /// </summary>
    public class LjvLoteBancoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
#pragma warning disable IDE0060 // Parameter "principal" is unused.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
#pragma warning restore IDE0060
        {
            // If the context holds no service of this type, the as-cast yields null and the
            // headers come from ServiceHelper.GetHttpHeaders.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDevolucaoDomainService)) as MotivoDevolucaoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao.LjvLoteBancoLoja",
                domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private MotivoDevolucaoDomainService _domainService = null;

        /// <summary>
        /// Called with no argument, it overwrites any stored service with null, so the check falls
        /// back to ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(MotivoDevolucaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check, which differs from the others here only in validating
    /// AuthorizationType.Delete.
    /// </summary>
    public class LjvLoteBancoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
                "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao.LjvLoteBancoLoja",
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
    /// Query check, validated as AuthorizationType.Query with the same fallbacks as the other
    /// three.
    /// </summary>
    public class LjvLoteBancoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
#pragma warning disable IDE0060 // Parameter "principal" is unused.
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
#pragma warning restore IDE0060
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDevolucaoDomainService)) as MotivoDevolucaoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The result of ValidateAuthorization is returned unchanged, so any denial it produces
            // is the attribute's answer.
            return BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao#Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao.LjvLoteBancoLoja",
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
