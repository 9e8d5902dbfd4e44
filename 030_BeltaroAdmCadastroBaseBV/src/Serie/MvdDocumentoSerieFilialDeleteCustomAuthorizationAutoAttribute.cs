/*
 * Checks Delete rights for series-branch rows, either from the framework's context or through
 * Authorize. Both paths share one IsAuthorized test. The test is keyed on MvdDocumentoSerie, the
 * series entity, not on the branch row.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.Serie
{
    public class MvdDocumentoSerieFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize. It is used only when no authorization context is
        /// given, and it remains set after the call.
        /// </summary>
        private SerieDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If the context holds no SerieDomainService, the as-cast yields null and the check
            // falls back to the HTTP headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(SerieDomainService)) as SerieDomainService;
            // A secure service leaves the check to the host; otherwise Delete on the screen's root entity is asked for.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.Serie#Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(SerieDomainService domainService = null)
        {
            _domainService = domainService;
            // Passing a null context routes IsAuthorized to the field assigned just above.
            return IsAuthorized(null, null);
        }
    }
}
