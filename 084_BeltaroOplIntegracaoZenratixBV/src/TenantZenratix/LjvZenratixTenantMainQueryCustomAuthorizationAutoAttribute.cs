using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    /// <summary>
    /// Query rule for LjvZenratixTenantMain reads. The resource string must stay in step with the one
    /// used by the Update, Insert and Delete rules.
    /// </summary>
    public class LjvZenratixTenantMainQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TenantZenratixDomainService _domainService = null;
	
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
		    if (domainService != null && domainService.IsSecure)
            {
				return AuthorizationResult.Allowed;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
			    "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", 
			    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Without a service, IsSecure cannot apply, and the result always comes from
        /// BeltaroAutorization.
        /// </summary>
        public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
