/*
 * Authorizes the Delete operation. If the domain service, taken from the context or from
 * Authorize, reports IsSecure, the answer is Allowed. Otherwise
 * BeltaroAutorization.ValidateAuthorization rules on Delete for a fixed resource key, using the
 * service's headers or those from ServiceHelper.GetHttpHeaders. Authorize must store the service
 * before invoking the check.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
    public class LnfNotaFiscalItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaCFOPNotaFiscalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as
            // from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaCFOPNotaFiscalDomainService)) as ConsultaCFOPNotaFiscalDomainService;
            // The null test comes first, so a missing service never reaches IsSecure and goes
            // straight to validation.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaCFOPNotaFiscalDomainService domainService = null)
        {
            // Passing null leaves no service, and headers then come from
            // ServiceHelper.GetHttpHeaders.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
