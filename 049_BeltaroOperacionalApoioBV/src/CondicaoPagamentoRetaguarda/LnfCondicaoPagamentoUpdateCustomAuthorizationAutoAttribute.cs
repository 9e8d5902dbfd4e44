/*
 * Grants or denies an Update on the resource key below. A service with IsSecure true is allowed
 * without validation. Otherwise BeltaroAutorization.ValidateAuthorization decides, given the
 * service's headers or, without a service, the current HTTP headers. Authorize saves its argument
 * in a field and then invokes the check with null arguments, which makes the saved service the one
 * consulted.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda
{
    public class
        LnfCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the most recent Authorize call until the next one replaces it.
        /// </summary>
        private CondicaoPagamentoRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoRetaguardaDomainService)) as CondicaoPagamentoRetaguardaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The validator is reached only when the service is missing or not secure; the headers
            // come from the service if it exists.
            return BeltaroAutorization.ValidateAuthorization(
              AuthorizationType.Update,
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
