/*
 * Decides whether a caller may delete Regra_LISTA rows, either through the authorization
 * pipeline's context or through a direct Authorize call that supplies the domain service.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao
{
    public class Regra_LISTADeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read only when IsAuthorized gets no context; the value stays on the
        /// instance afterwards.
        /// </summary>
        private RegraImpostoLocalImportacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context takes precedence over the stored field, and the as cast yields null if the
            // context holds no such service.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoLocalImportacaoDomainService)) as RegraImpostoLocalImportacaoDomainService;
            // A secure service leaves the check to the host; otherwise Delete on the screen's root entity is asked for.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(RegraImpostoLocalImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            // Null arguments steer IsAuthorized to the stored service.
            return IsAuthorized(null, null);
        }
    }
}
