using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda
{
    /// <summary>
    /// Delete permission check for payment-term filters, used by RIA Services or called directly
    /// through Authorize.
    /// </summary>
    public class
        LnfCondicaoPagamentoFiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CondicaoPagamentoRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The context is asked for the service only when none is held yet.
            if (_domainService == null)
                _domainService = (authorizationContext) != null ? authorizationContext.GetService(typeof(CondicaoPagamentoRetaguardaDomainService)) as CondicaoPagamentoRetaguardaDomainService : null;
            // A secure domain service returns Allowed before any permission lookup.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Service headers are used when a service exists; otherwise the HTTP request headers
            // are used.
            return BeltaroAutorization.ValidateAuthorization(
              AuthorizationType.Delete,
              "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda.LnfCondicaoPagamento",
              (_domainService) == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
