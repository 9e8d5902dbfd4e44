using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    /// <summary>
    /// Update rule for LjvZenratixTenantMain records. The Insert, Delete and Query rules differ only
    /// in the AuthorizationType they pass.
    /// </summary>
    public class LjvZenratixTenantMainUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
			    "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", 
			    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the check outside the request pipeline. With no service given, the headers come
        /// from ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
