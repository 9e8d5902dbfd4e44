using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    /// <summary>
    /// Insert rule for LjvZenratixTenantMain records. When the domain service reports IsSecure, it
    /// allows the call without asking BeltaroAutorization.
    /// </summary>
    public class LjvZenratixTenantMainInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
			    "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", 
			    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service, or null, and then runs the check with no principal and no
        /// context.
        /// </summary>
        public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
