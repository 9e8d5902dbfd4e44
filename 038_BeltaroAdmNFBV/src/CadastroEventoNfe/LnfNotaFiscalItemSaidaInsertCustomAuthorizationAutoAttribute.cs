using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    /// <summary>
    /// Insert check for outgoing invoice items. It allows secure internal calls and otherwise
    /// validates Insert rights.
    /// </summary>
    public class LnfNotaFiscalItemSaidaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroEventoNfeDomainService _domainService = null;
        
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Keeps a service already set by Authorize. The framework context is consulted only
            // while the field is null.
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (CadastroEventoNfeDomainService)) as CadastroEventoNfeDomainService;
            return _domainService != null && (_domainService.IsSecure)
                ? AuthorizationResult.Allowed 
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Insert, 
                    "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.CadastroEventoNfe#Beltaro.Adm.NF.BV.CadastroEventoNfe.LnfNotaFiscalEvento", 
                    _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        
        /// <summary>
        /// Calls IsAuthorized with no principal or context, so only the given service or the
        /// request headers count.
        /// </summary>
        public new AuthorizationResult Authorize(CadastroEventoNfeDomainService domainService = null)
        {
            _domainService = domainService;
            
            return IsAuthorized(null, null);
        }
    }
}
