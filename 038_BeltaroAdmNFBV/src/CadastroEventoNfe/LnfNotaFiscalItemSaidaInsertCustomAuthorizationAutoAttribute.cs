/*
 * Authorizes inserts. The check passes at once when the domain service reports IsSecure. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides for the Insert type, using the service's
 * headers, or ServiceHelper's when no service is available.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    public class LnfNotaFiscalItemSaidaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every check on this instance shares this field. Authorize overwrites it on each call, so
        /// callers sharing one instance see whichever service was stored last.
        /// </summary>
        private CadastroEventoNfeDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroEventoNfeDomainService)) as CadastroEventoNfeDomainService;
            // For example, a service with IsSecure true returns Allowed, and ValidateAuthorization
            // is never called.
            return domainService != null && (domainService.IsSecure)
                ? AuthorizationResult.Allowed 
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Insert, 
                    "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CadastroEventoNfe#Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", 
                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public new AuthorizationResult Authorize(CadastroEventoNfeDomainService domainService = null)
        {
            _domainService = domainService;
            
            return IsAuthorized(null, null);
        }
    }
}
