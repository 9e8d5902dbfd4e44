using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Adm.NF.BV.AjusteNota;

namespace Beltaro.Adm.NF.BV.AjusteNota {
    /// <summary>
    /// Grants insert access to outgoing invoices in the invoice adjustment service, by the secure
    /// flag or the permission check.
    /// </summary>
    public class LnfNotaFiscalSaidaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
        private AjusteNotaDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            // The service is cached after the first lookup; a null context leaves it null and
            // falls through to the header check.
            if (this._domainService == null)
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(AjusteNotaDomainService)) as AjusteNotaDomainService;

            if (this._domainService != null && this._domainService.IsSecure) {
                return AuthorizationResult.Allowed;
            }

            // The permission key names assembly, namespace and entity separated by '#'; it must
            // match the registered permission exactly.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.AjusteNota#Beltaro.Adm.NF.BV.AjusteNota.LnfNotaFiscalSaida",this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        public AuthorizationResult Authorize(AjusteNotaDomainService domainService = null) {
            this._domainService = domainService;
            // Passing no service clears the cached one, forcing the HTTP header path.
            return this.IsAuthorized(null, null);
        }
    }    
}
