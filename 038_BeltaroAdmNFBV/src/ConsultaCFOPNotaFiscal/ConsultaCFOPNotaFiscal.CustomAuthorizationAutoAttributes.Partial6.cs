using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
    /// <summary>
    /// Query gate for invoice items; reading items requires Query rights on the invoice entity key.
    /// </summary>
    public class LnfNotaFiscalItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaCFOPNotaFiscalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Cached on first resolve and reused on later calls.
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaCFOPNotaFiscalDomainService)) as ConsultaCFOPNotaFiscalDomainService;
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
            // Without a domain service the HTTP request headers are passed on.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Replaces the cached service; passing null checks with request headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaCFOPNotaFiscalDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
