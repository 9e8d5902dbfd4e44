using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
    /// <summary>
    /// Update gate for consolidated items; it checks Update rights on the invoice entity key, like
    /// the other item gates.
    /// </summary>
    public class LnfNotaFiscalItemConsolidadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaCFOPNotaFiscalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolved once and cached, so later contexts do not replace the service.
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaCFOPNotaFiscalDomainService)) as ConsultaCFOPNotaFiscalDomainService;
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
            // Falls back to the current request's HTTP headers when no domain service exists.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// The argument overwrites the cached service; null makes the check read request headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaCFOPNotaFiscalDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
