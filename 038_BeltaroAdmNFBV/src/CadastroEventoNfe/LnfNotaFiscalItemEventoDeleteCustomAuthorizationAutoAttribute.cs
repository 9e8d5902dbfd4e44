using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    /// <summary>
    /// Decides whether a caller may delete items of a tax-invoice event. Internal secure calls pass
    /// straight through, and every other call is checked against the caller's rights.
    /// </summary>
    public class LnfNotaFiscalItemEventoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroEventoNfeDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The domain service is looked up only once. Later calls reuse the stored instance.
            // With no context there is nothing to look it up from, so the field stays null.
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (CadastroEventoNfeDomainService)) as CadastroEventoNfeDomainService;
            // A secure domain service skips the rights check entirely. Without a service, the
            // rights check reads the headers of the current HTTP request instead of the service's
            // headers.
            return _domainService != null && (_domainService.IsSecure)
                ? AuthorizationResult.Allowed 
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Delete, 
                    "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CadastroEventoNfe#Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", 
                    _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        
        public new AuthorizationResult Authorize(CadastroEventoNfeDomainService domainService = null)
        {
            _domainService = domainService;
            
            return IsAuthorized(null, null);
        }
    }
}
