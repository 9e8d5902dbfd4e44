/*
 * Runs the insert permission check for LcfAgrupadorRegraPfj, passing AuthorizationType.Append to
 * the shared validator, both when the framework evaluates the attribute and when code calls
 * Authorize directly.
 */
namespace Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    
    public class LcfAgrupadorRegraPfjInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private AgrupaRegraPFJDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupaRegraPFJDomainService)) as AgrupaRegraPFJDomainService;
            // When the resolved service reports IsSecure, the insert is allowed without asking
            // BeltaroAutorization.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Headers come from the resolved service, or from ServiceHelper.GetHttpHeaders when no
            // service was resolved, for example when a context lacks one.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Append, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ#Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ.LcfAgrupadorRegraPfj", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
         }
         public AuthorizationResult Authorize(AgrupaRegraPFJDomainService domainService = null)
         {
				_domainService = domainService;
            return IsAuthorized(null, null);
         }
    }
}
