/*
 * Decides a Delete request for the resource key below. A service that reports IsSecure passes
 * without further checks. Any other case goes to BeltaroAutorization.ValidateAuthorization with
 * the service's headers, or with the current HTTP headers when there is no service. Authorize must
 * store the service in the field before it calls IsAuthorized with a null context, because that
 * call reads the field.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda
{
    public class
        LnfCondicaoPagamentoFiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CondicaoPagamentoRetaguardaDomainService _domainService;

        /// <summary>
        /// Reached on the attribute's own path with a context, and from Authorize with both
        /// arguments null. The principal argument is never read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoRetaguardaDomainService)) as CondicaoPagamentoRetaguardaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(
              AuthorizationType.Delete,
              "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda.LnfCondicaoPagamento",
              (domainService) == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        public
        AuthorizationResult
        Authorize(CondicaoPagamentoRetaguardaDomainService domainService = null)
        {
            _domainService = domainService;
            // The null context makes IsAuthorized read the field set just above, so the stored
            // service, or null, decides the result.
            return IsAuthorized(null, null);
        }
    }
}
