/*
 * Guards update operations on LnfNotaFiscalSaida. IsAuthorized resolves an AjusteNotaDomainService
 * and returns Allowed when its IsSecure flag is set. Otherwise it passes an Update check, a
 * '#'-separated key of assembly, namespace and type, and request headers to ValidateAuthorization.
 * Authorize keeps the given service in a field, which lives as long as the attribute instance, and
 * then calls IsAuthorized without a context so that the field supplies the service.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.AjusteNota;

namespace Beltaro.Adm.NF.BV.AjusteNota {
    public class LnfNotaFiscalSaidaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private AjusteNotaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(AjusteNotaDomainService)) as AjusteNotaDomainService;

            // Without a service this shortcut cannot apply, so the full check decides.
            if (domainService != null && domainService.IsSecure) {
                return AuthorizationResult.Allowed;
            }

            // Headers come from ServiceHelper.GetHttpHeaders only when no service was found.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.AjusteNota#Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(AjusteNotaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }    
}
