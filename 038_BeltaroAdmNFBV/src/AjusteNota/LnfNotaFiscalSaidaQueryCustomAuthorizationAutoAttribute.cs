/*
 * Guards query operations on LnfNotaFiscalSaida. IsAuthorized takes an AjusteNotaDomainService
 * from the context, or from a stored field. A service with IsSecure set is allowed without further
 * checks. Any other case goes to ValidateAuthorization as a Query check on a '#'-separated key of
 * assembly, namespace and type. Authorize must set the field before IsAuthorized runs, which it
 * does by storing the service first and then calling IsAuthorized with null arguments.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.AjusteNota;

namespace Beltaro.Adm.NF.BV.AjusteNota {
    public class LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private AjusteNotaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(AjusteNotaDomainService)) as AjusteNotaDomainService;

            // If the context holds no AjusteNotaDomainService, the as-cast yields null and this
            // shortcut is skipped.
            if (domainService != null && domainService.IsSecure) {
                return AuthorizationResult.Allowed;
            }

            // A missing service switches the header source to ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.AjusteNota#Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida",domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(AjusteNotaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }    
}
