/*
 * Authorizes the Insert operation. A domain service with IsSecure true is Allowed directly.
 * Anything else is sent to BeltaroAutorization.ValidateAuthorization with Insert, a fixed resource
 * key and headers. The framework supplies a context to IsAuthorized, while Authorize stores a
 * service first and passes a null context so that stored service is used.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
    public class LnfNotaFiscalItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaCFOPNotaFiscalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaCFOPNotaFiscalDomainService)) as ConsultaCFOPNotaFiscalDomainService;
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            // Without a service, headers are taken from ServiceHelper.GetHttpHeaders, so the check
            // still has request data.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaCFOPNotaFiscalDomainService domainService = null)
        {
            // Set before IsAuthorized runs; the value stays in the field until the next Authorize
            // call.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
