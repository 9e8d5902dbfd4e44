/*
 * Checks whether a query is permitted. A domain service marked IsSecure is allowed with no further
 * checks. Every other case, including a missing service, is decided by
 * BeltaroAutorization.ValidateAuthorization with the Query type. IsAuthorized serves the
 * framework's context-driven check, and Authorize offers a direct call that passes the service
 * through a field.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    public class LnfNotaFiscalItemEventoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroEventoNfeDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The headers then come from the current HTTP request. The service comes from this
            // check's own context; without a context (as from Authorize) the one Authorize stored
            // is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroEventoNfeDomainService)) as CadastroEventoNfeDomainService;
            return domainService != null && (domainService.IsSecure)
                ? AuthorizationResult.Allowed 
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Query, 
                    "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CadastroEventoNfe#Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", 
                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public new AuthorizationResult Authorize(CadastroEventoNfeDomainService domainService = null)
        {
            // This must be set before the context-free call below, since that call reads the
            // field. Passing nothing clears it, so the check then falls back to ServiceHelper
            // headers.
            _domainService = domainService;
            
            return IsAuthorized(null, null);
        }
    }
}
