using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.Serie
{
    public class MvdDocumentoSerieDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private SerieDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            _domainService = _domainService ?? authorizationContext?.GetService(typeof(SerieDomainService)) as SerieDomainService;
            // A secure service leaves the check to the host; otherwise Delete on the screen's root entity is asked for.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.Serie#Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(SerieDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
