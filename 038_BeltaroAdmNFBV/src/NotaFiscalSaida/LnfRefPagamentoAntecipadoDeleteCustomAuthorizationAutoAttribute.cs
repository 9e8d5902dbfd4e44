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
    /// Lets trusted internal calls delete prepayment references and sends every other caller to the
    /// central permission service for a Delete check.
    /// </summary>
    public class LnfRefPagamentoAntecipadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NotaFiscalSaidaDomainService _domainService = null;


        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;

            // A secure domain service marks a trusted internal call, so no permission lookup is
            // made.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Without a domain service, the caller's identity comes from the current HTTP request
            // headers. Otherwise it comes from the headers the domain service carries.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for calling the check directly rather than as an attribute.
        /// </summary>
        public AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
}
