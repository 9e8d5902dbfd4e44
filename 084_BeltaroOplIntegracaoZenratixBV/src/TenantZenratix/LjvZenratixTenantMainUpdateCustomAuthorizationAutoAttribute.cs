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
            // A service that is already held, such as one given to Authorize, is kept. Otherwise
            // it comes from the context, and stays null when there is no context.
            if (_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;
		    if (_domainService != null && _domainService.IsSecure)
            {
				return AuthorizationResult.Allowed;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
			    "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", 
			    _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
