using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Opl.Integracao.Zenratix.BV;
using Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix;

namespace Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix
{
	/// <summary>
	/// Allows the update on LjvZenratixTenant when the domain service reports IsSecure, otherwise
	/// defers to BeltaroAutorization with the Update type.
	/// </summary>
	public class LjvZenratixTenantUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private CadastroTenantZenratixDomainService _domainService = null;

        /// <summary>
        /// The service found on the first call is cached in the field, so later calls ignore the
        /// context passed in.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Only looked up when nothing is cached; a null context leaves the field null and the
			// headers then come from ServiceHelper.
			if(_domainService == null) _domainService = ((authorizationContext == null) ? null : authorizationContext.GetService(typeof(CadastroTenantZenratixDomainService))) as CadastroTenantZenratixDomainService;
            // The string key ties this check to the LjvZenratixTenant entity, so it must match the
            // entity's full path if that moves.
            return ((_domainService != null) && (bool) _domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix.LjvZenratixTenant", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Lets code outside the RIA pipeline run the same check, with no principal or context;
        /// passing null clears any cached service.
        /// </summary>
        public AuthorizationResult Authorize(CadastroTenantZenratixDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
	/// <summary>
	/// Same rule as the update attribute, checked with the Insert type.
	/// </summary>
	public class LjvZenratixTenantInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private CadastroTenantZenratixDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			if(_domainService == null) _domainService = ((authorizationContext == null) ? null : authorizationContext.GetService(typeof(CadastroTenantZenratixDomainService))) as CadastroTenantZenratixDomainService;
            return ((_domainService != null) && (bool) _domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix.LjvZenratixTenant", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroTenantZenratixDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
	/// <summary>
	/// Same rule as the update attribute, checked with the Delete type.
	/// </summary>
	public class LjvZenratixTenantDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private CadastroTenantZenratixDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			if(_domainService == null) _domainService = ((authorizationContext == null) ? null : authorizationContext.GetService(typeof(CadastroTenantZenratixDomainService))) as CadastroTenantZenratixDomainService;
            return ((_domainService != null) && (bool) _domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix.LjvZenratixTenant", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroTenantZenratixDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
	/// <summary>
	/// Same rule as the update attribute, checked with the Query type.
	/// </summary>
	public class LjvZenratixTenantQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private CadastroTenantZenratixDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			if(_domainService == null) _domainService = ((authorizationContext == null) ? null : authorizationContext.GetService(typeof(CadastroTenantZenratixDomainService))) as CadastroTenantZenratixDomainService;
            return ((_domainService != null) && (bool) _domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix.LjvZenratixTenant", (_domainService == null) ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroTenantZenratixDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
