using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda
{
    /// <summary>
    /// Delete permission check for LnfCondicaoPagamento, used by the RIA Services pipeline or
    /// called directly through Authorize.
    /// </summary>
    public class
        LnfCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CondicaoPagamentoRetaguardaDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolved once and then kept in the field; later calls reuse it instead of asking the
            // context again.
            if (_domainService == null)
                _domainService = (authorizationContext) != null ? authorizationContext.GetService(typeof(CondicaoPagamentoRetaguardaDomainService)) as CondicaoPagamentoRetaguardaDomainService : null;
            // A secure domain service always gets Allowed here.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(
              AuthorizationType.Delete,
              "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda#Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda.LnfCondicaoPagamento",
              (_domainService) == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }


        public
        AuthorizationResult
        Authorize(CondicaoPagamentoRetaguardaDomainService domainService = null)
        {
            // Overwrites any service kept from an earlier call. Passing null makes the check fall
            // back to the HTTP request headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
