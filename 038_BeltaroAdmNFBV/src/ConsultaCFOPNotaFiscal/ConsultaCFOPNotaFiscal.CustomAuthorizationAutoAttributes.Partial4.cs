using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal
{
    /// <summary>
    /// Insert gate for invoice items; the key checked is the invoice's, so item inserts need Insert
    /// rights on invoices.
    /// </summary>
    public class LnfNotaFiscalItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaCFOPNotaFiscalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Cached after first resolve; later contexts are ignored.
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaCFOPNotaFiscalDomainService)) as ConsultaCFOPNotaFiscalDomainService;
            if (_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
            // Falls back to the request's HTTP headers without a domain service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal#Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal.LnfNotaFiscal", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Overwrites the cached service with the argument, which may be null.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaCFOPNotaFiscalDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
