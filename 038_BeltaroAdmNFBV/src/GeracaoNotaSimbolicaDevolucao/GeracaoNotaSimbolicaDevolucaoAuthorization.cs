namespace Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Query rights of the symbolic return screen's views (written like the module's generated query authorization
    /// attributes): allowed at once for a service already authorized, else asked of the permissions for the screen.
    /// </summary>
    public class GeracaoNotaSimbolicaDevolucaoQueryAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GeracaoNotaSimbolicaDevolucaoDomainService)) as GeracaoNotaSimbolicaDevolucaoDomainService;

            if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao#Beltaro.Adm.NF.BV.GeracaoNotaSimbolicaDevolucao.FiltroNotaSimbolica", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(GeracaoNotaSimbolicaDevolucaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private GeracaoNotaSimbolicaDevolucaoDomainService _domainService = null;
    }
}
