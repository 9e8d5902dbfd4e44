/*
 * Checks whether the caller may query TcsSistemaIntegracao rows, through the framework as an
 * authorization attribute or by a direct Authorize call. Both paths meet in IsAuthorized, which
 * takes the domain service from whichever source the path gives it.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao
{
    public class TcsSistemaIntegracaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LookUpTcsSistemaIntegracaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When there is a context, the service is taken from it and the stored field plays no
            // part; a context without the service makes the as-cast return null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LookUpTcsSistemaIntegracaoDomainService)) as LookUpTcsSistemaIntegracaoDomainService;
            // A secure service leaves the check to the host; otherwise Query on the screen's root entity is asked for.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao#Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao.TcsSistemaIntegracao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LookUpTcsSistemaIntegracaoDomainService domainService = null)
        {
            // The null context passed below makes IsAuthorized read the service from this field.
            // With no service, the check runs on the current request's HTTP headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
