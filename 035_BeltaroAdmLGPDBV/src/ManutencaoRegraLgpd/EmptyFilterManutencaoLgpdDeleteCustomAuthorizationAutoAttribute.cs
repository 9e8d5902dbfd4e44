using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd
{
    public class EmptyFilterManutencaoLgpdDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ManutencaoRegraLgpdDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Se tivemos sucesso ao obter o objeto de dados se recorre a ele, caso contrario utiliza o fallback
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ManutencaoRegraLgpdDomainService)) as ManutencaoRegraLgpdDomainService;
            // Allows at once when the domain service reports IsSecure; otherwise asks
            // BeltaroAutorization for Delete on this entity path, using the service headers or,
            // with no service, the current HTTP headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.LGPD.BV#Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd#Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd.EmptyFilterManutencaoLgpd", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

	    /// <summary>
	    /// Direct entry for callers outside the attribute pipeline; a null argument leaves only the
	    /// HTTP header fallback.
	    /// </summary>
	    public AuthorizationResult Authorize(ManutencaoRegraLgpdDomainService domainService = null)
	    {
		    _domainService = domainService;
		    return IsAuthorized(null, null);
	    }
	}
}
