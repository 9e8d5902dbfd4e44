/*
 * Authorizes the Update operation. If the resolved domain service reports IsSecure, the result is
 * Allowed. Otherwise BeltaroAutorization.ValidateAuthorization is asked about Update for a fixed
 * resource key, with request headers. Authorize puts its argument into a field and then calls
 * IsAuthorized with a null context, which makes the field the source of the service.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
    public class LnfNotaFiscalItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaCFOPNotaFiscalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaCFOPNotaFiscalDomainService)) as ConsultaCFOPNotaFiscalDomainService;
            // A secure service returns Allowed without reading any headers.
            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaCFOPNotaFiscalDomainService domainService = null)
        {
            // Null, the default, clears the field, so the check falls back to
            // ServiceHelper.GetHttpHeaders.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
