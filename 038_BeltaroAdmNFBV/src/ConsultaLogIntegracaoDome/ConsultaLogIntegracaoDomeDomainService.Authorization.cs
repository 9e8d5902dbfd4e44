/*
 * Four authorization attributes guard update, insert, delete and query operations on
 * LnfStatusNotaFiscalDome for ConsultaLogIntegracaoDomeDomainService, and they differ only in the
 * AuthorizationType they pass on. Each resolves a domain service and grants access at once when
 * that service reports IsSecure. Otherwise it hands the operation type, a resource path and the
 * request headers to BeltaroAutorization.ValidateAuthorization. The framework calls IsAuthorized
 * with a context that holds the service. Code can instead call Authorize directly, which stores a
 * service in the attribute's field and then runs the same check with no context.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Security.Permissions;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome
{
    public class LnfStatusNotaFiscalDomeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this field, and it is read only when IsAuthorized runs without a
        /// context. It stays on the attribute instance after the call, so the next direct call
        /// overwrites it.
        /// </summary>
        private ConsultaLogIntegracaoDomeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaLogIntegracaoDomeDomainService)) as ConsultaLogIntegracaoDomeDomainService;

            // IsSecure short-circuits the check, so a service that reports it skips both
            // ValidateAuthorization and the header lookup.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The resource path is three names joined by '#', ending with the entity's full type
            // name. Headers come from the service when one was found, otherwise from
            // ServiceHelper.GetHttpHeaders(). For example, Authorize() with no argument leaves
            // domainService null, so the headers are read from ServiceHelper.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome#Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passing no service stores null, which replaces any service kept from an earlier call,
        /// and the check then relies on the ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaLogIntegracaoDomeDomainService domainService = null)
        {
            _domainService = domainService;
            // The field must be assigned before this call, because a null context makes
            // IsAuthorized read _domainService.
            return IsAuthorized(null, null);
        }
    }

    public class LnfStatusNotaFiscalDomeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaLogIntegracaoDomeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaLogIntegracaoDomeDomainService)) as ConsultaLogIntegracaoDomeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same flow as the update attribute; the only difference is AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome#Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaLogIntegracaoDomeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LnfStatusNotaFiscalDomeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaLogIntegracaoDomeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaLogIntegracaoDomeDomainService)) as ConsultaLogIntegracaoDomeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Delete variant: the same service resolution and IsSecure shortcut, passing
            // AuthorizationType.Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome#Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaLogIntegracaoDomeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LnfStatusNotaFiscalDomeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaLogIntegracaoDomeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaLogIntegracaoDomeDomainService)) as ConsultaLogIntegracaoDomeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Query variant: it passes AuthorizationType.Query with the same resource path and
            // header choice.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome#Beltaro.Adm.NF.BV.ConsultaLogIntegracaoDome.LnfStatusNotaFiscalDome", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaLogIntegracaoDomeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
