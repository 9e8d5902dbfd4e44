using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda
{
    /// <summary>
    /// Update permission check for payment-term filters, used as a RIA Services attribute or called
    /// directly through Authorize.
    /// </summary>
    public class
        LnfCondicaoPagamentoFiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CondicaoPagamentoRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Any service already held is kept; the context is consulted only when the field is
            // null.
            if (_domainService == null)
                _domainService = (authorizationContext) != null ? authorizationContext.GetService(typeof(CondicaoPagamentoRetaguardaDomainService)) as CondicaoPagamentoRetaguardaDomainService : null;
            // A secure domain service skips the permission lookup.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // With no service, the check reads the HTTP request headers; otherwise it reads the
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
