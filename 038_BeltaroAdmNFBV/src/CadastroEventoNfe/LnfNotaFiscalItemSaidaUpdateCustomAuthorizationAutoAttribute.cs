/*
 * Authorizes updates. A domain service flagged IsSecure is allowed outright. Otherwise
 * BeltaroAutorization.ValidateAuthorization is called with the Change type, a fixed resource key,
 * and headers taken from the service or, without one, from ServiceHelper.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    public class LnfNotaFiscalItemSaidaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroEventoNfeDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroEventoNfeDomainService)) as CadastroEventoNfeDomainService;
            // Change is the type passed for updates here. A null service skips the IsSecure test
            // and always goes to ValidateAuthorization.
            return domainService != null && (domainService.IsSecure)
                ? AuthorizationResult.Allowed 
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Change, 
                    "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CadastroEventoNfe#Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", 
                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public new AuthorizationResult Authorize(CadastroEventoNfeDomainService domainService = null)
        {
            // Calling with no argument stores null, which forces the ServiceHelper header
            // fallback.
            _domainService = domainService;
            
            return IsAuthorized(null, null);
        }
    }
}
