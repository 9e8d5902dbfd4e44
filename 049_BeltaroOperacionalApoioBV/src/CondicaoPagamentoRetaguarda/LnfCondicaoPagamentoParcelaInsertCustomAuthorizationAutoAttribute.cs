/*
 * Checks an Insert for the resource key below. A secure domain service is allowed at once.
 * Otherwise BeltaroAutorization.ValidateAuthorization decides, using the service's headers, or the
 * HTTP headers when no service was found. Authorize places its argument in a field and then runs
 * the same check without a context, so the field stands in for the service.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda
{
    public class
        LnfCondicaoPagamentoParcelaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CondicaoPagamentoRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CondicaoPagamentoRetaguardaDomainService)) as CondicaoPagamentoRetaguardaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Only a missing or non-secure service gets here. The headers argument depends on the
            // service: its Headers when present, the request's headers when null.
            return BeltaroAutorization.ValidateAuthorization(
              AuthorizationType.Insert,
              "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda.LnfCondicaoPagamento",
              (domainService) == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }


        public
        AuthorizationResult
        Authorize(CondicaoPagamentoRetaguardaDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier call before the check runs.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
