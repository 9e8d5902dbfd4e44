/*
 * Authorizes queries of RomaneioStkSaldoViewView records. A secure domain service passes outright;
 * otherwise the central query check runs with the entity's qualified name and the caller's
 * headers. Authorize stores the service in a field and then calls IsAuthorized with no context, so
 * IsAuthorized reads that field. A framework call that passes a context looks the service up in
 * that context instead.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque
{
    /// <summary>Query check for RomaneioStkSaldoViewView records (central authorization unless the service is secure).</summary>
    public class RomaneioStkSaldoViewViewQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private IntegracaoSaldoEstoqueDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(IntegracaoSaldoEstoqueDomainService)) as IntegracaoSaldoEstoqueDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // When no service is found, the headers come from the current HTTP request instead of
            // the service.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque#Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque.RomaneioStkSaldoViewView", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(IntegracaoSaldoEstoqueDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
