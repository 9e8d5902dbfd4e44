/*
 * Grants or denies an Update on the fixed resource key below. A secure domain service is allowed
 * immediately. Any other request is judged by BeltaroAutorization.ValidateAuthorization, using the
 * service's Headers, or the current HTTP headers when no service is present. Authorize records its
 * argument in a field and then calls IsAuthorized with null arguments, which makes that field the
 * source of the service.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda
{
    public class
        LnfCondicaoPagamentoFiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize; it is used only when IsAuthorized runs without a context.
        /// </summary>
        private CondicaoPagamentoRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoRetaguardaDomainService)) as CondicaoPagamentoRetaguardaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The service's own headers take priority; ServiceHelper.GetHttpHeaders() is consulted
            // only when no service is available.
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
