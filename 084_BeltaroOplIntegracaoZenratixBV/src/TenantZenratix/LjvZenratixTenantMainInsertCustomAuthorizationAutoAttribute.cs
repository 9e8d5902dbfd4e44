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
            // A service that is already held is reused. A null context leaves the service null,
            // which falls through to the header-based check.
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
		    if (_domainService != null && _domainService.IsSecure)
            {
				return AuthorizationResult.Allowed;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
			    "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", 
			    _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
