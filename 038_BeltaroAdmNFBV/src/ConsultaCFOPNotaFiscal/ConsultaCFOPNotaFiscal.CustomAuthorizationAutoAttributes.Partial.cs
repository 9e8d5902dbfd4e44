using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
    /// <summary>
    /// Gate for adding invoices: a secure domain service is allowed at once, otherwise Insert
    /// rights are checked on the invoice entity key.
    /// </summary>
    public class LnfNotaFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaCFOPNotaFiscalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolved once and kept, so a later context with another service is not consulted.
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaCFOPNotaFiscalDomainService)) as ConsultaCFOPNotaFiscalDomainService;
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
            // Falls back to the current request's HTTP headers when no domain service is
            // available.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// The argument overwrites the cached service; null means the check uses the request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaCFOPNotaFiscalDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
