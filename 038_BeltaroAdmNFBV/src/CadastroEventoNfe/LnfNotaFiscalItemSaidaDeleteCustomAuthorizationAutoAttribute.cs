/*
 * Guards deletion for this set of items. A domain service whose IsSecure flag is true is allowed
 * directly; otherwise the answer comes from BeltaroAutorization.ValidateAuthorization for the
 * Delete type.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    public class LnfNotaFiscalItemSaidaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroEventoNfeDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service is looked up there and the stored field is ignored. A
            // lookup that returns nothing, or something of another type, leaves domainService
            // null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroEventoNfeDomainService)) as CadastroEventoNfeDomainService;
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
            
            // A null context makes IsAuthorized use the field just set.
            return IsAuthorized(null, null);
        }
    }
}
