/*
 * Authorizes a Query against the resource key below. A domain service with IsSecure true is
 * allowed outright. Otherwise BeltaroAutorization.ValidateAuthorization returns the result, given
 * the service's Headers or the current HTTP headers when no service was found. Authorize stores
 * the service in a field and then runs the check with a null context, which makes it read that
 * field.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda
{
    public class
        LnfCondicaoPagamentoParcelaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Filled by Authorize; it is the service source only for context-free checks.
        /// </summary>
        private CondicaoPagamentoRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoRetaguardaDomainService)) as CondicaoPagamentoRetaguardaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Reached when the service is null or not secure. A null service switches the headers
            // to those of the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(
              AuthorizationType.Query,
              "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda.LnfCondicaoPagamento",
              (domainService) == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        public
        AuthorizationResult
        Authorize(CondicaoPagamentoRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
