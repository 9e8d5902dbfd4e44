using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao
{
    public class TcsSistemaIntegracaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LookUpTcsSistemaIntegracaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(LookUpTcsSistemaIntegracaoDomainService)) as LookUpTcsSistemaIntegracaoDomainService;
            // A secure service leaves the check to the host; otherwise Delete on the screen's root entity is asked for.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao#Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao.TcsSistemaIntegracao", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LookUpTcsSistemaIntegracaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
