using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda
{
    /// <summary>
    /// Decides whether the caller may update LnfCondicaoPagamento. The RIA Services pipeline calls
    /// it, and code can call it directly through Authorize.
    /// </summary>
    public class
        LnfCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CondicaoPagamentoRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is looked up only while the field is null, so a service set by Authorize
            // or an earlier check is kept.
            if (_domainService == null)
                _domainService = (authorizationContext) != null ? authorizationContext.GetService(typeof(CondicaoPagamentoRetaguardaDomainService)) as CondicaoPagamentoRetaguardaDomainService : null;
            // A secure domain service is allowed without any permission lookup.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // With no domain service, the current HTTP request headers take the place of the
            // service headers.
            return BeltaroAutorization.ValidateAuthorization(
              AuthorizationType.Update,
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
