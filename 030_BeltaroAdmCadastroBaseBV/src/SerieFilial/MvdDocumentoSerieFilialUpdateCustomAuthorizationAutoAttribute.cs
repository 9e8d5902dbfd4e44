/*
 * Checks Update permission on the TbcFilial resource key of SerieFilial, either when the framework
 * evaluates the attribute or when code calls Authorize. IsAuthorized takes the service from the
 * AuthorizationContext when there is one, and otherwise from the field that Authorize has just
 * set. A service marked IsSecure is allowed outright; otherwise ValidateAuthorization decides,
 * using the service's headers or, with no service, the current HTTP headers.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.SerieFilial
{
    public class MvdDocumentoSerieFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private SerieFilialDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(SerieFilialDomainService)) as SerieFilialDomainService;
            // A secure service leaves the check to the host; otherwise Update on the screen's root entity is asked for.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.SerieFilial#Beltaro.Adm.CadastroBase.BV.SerieFilial.TbcFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(SerieFilialDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
