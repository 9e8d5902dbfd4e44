/*
 * Guards delete operations on LnfNotaFiscalSaida. IsAuthorized finds an AjusteNotaDomainService
 * and allows the call at once when that service has IsSecure set. Otherwise it asks
 * ValidateAuthorization for a Delete check on a '#'-separated key built from assembly, namespace
 * and type. Authorize is the manual entry point: it stores the service in a field, where it stays
 * until the next Authorize call, then calls IsAuthorized with no context, so the stored service is
 * the one read.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.AjusteNota;

namespace Beltaro.Adm.NF.BV.AjusteNota {
    public class LnfNotaFiscalSaidaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private AjusteNotaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(AjusteNotaDomainService)) as AjusteNotaDomainService;

            // A null service skips this shortcut, so the request always goes through the full
            // check.
            if (domainService != null && domainService.IsSecure) {
                return AuthorizationResult.Allowed;
            }

            // When there is no service, the headers come from ServiceHelper.GetHttpHeaders instead
            // of the service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.AjusteNota#Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(AjusteNotaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }    
}
