using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.Business;
using System.Web;
using System.ServiceModel;
using System.Transactions;
using Beltaro.Adm.NF.BV.NotaFiscalSaida;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// Lets trusted internal calls create prepayment references and sends every other caller to the
    /// central permission service for a Create check.
    /// </summary>
    public class LnfRefPagamentoAntecipadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalSaidaDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The domain service is kept on the attribute instance. Once found, later checks on
            // the same instance reuse it and ignore the context.
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            // A secure domain service marks a trusted internal call, so no permission lookup is
            // made.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Without a domain service, the caller's identity comes from the current HTTP request
            // headers. Otherwise it comes from the headers the domain service carries.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Entry point for calling the check directly rather than as an attribute. Passing null
        /// clears any cached service, so the check falls back to the request headers.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
}
