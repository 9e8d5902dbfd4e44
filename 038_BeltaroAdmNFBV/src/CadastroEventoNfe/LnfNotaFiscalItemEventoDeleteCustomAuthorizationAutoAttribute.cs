/*
 * Decides whether a delete is permitted. A domain service marked IsSecure passes at once;
 * otherwise BeltaroAutorization.ValidateAuthorization decides, given the Delete type, a fixed
 * resource key and request headers. The framework calls IsAuthorized with a context, and Authorize
 * lets code run the same check directly.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    public class LnfNotaFiscalItemEventoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize writes this field, and only IsAuthorized reads it, when it gets no
        /// context. It keeps the last service passed in.
        /// </summary>
        private CadastroEventoNfeDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroEventoNfeDomainService)) as CadastroEventoNfeDomainService;
            // The principal argument plays no part here. If no service is found, the headers come
            // from ServiceHelper instead of from the service.
            return domainService != null && (domainService.IsSecure)
                ? AuthorizationResult.Allowed 
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Delete, 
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
