/*
 * Allows a query when the domain service reports IsSecure. Every other case goes to
 * BeltaroAutorization.ValidateAuthorization with the Query type, with headers from the service or
 * from ServiceHelper.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    public class LnfNotaFiscalItemSaidaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroEventoNfeDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The principal parameter is not consulted; only the service and its headers feed the
            // decision.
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
            // The service is stored before the check so that the null-context path below picks it
            // up.
            _domainService = domainService;
            
            return IsAuthorized(null, null);
        }
    }
}
