/*
 * Guards insert, update, delete and query access to LjvZenratixTenant with four attribute classes
 * that differ only in the AuthorizationType they pass. Each IsAuthorized first resolves a domain
 * service. If that service reports IsSecure, access is allowed outright. Otherwise the operation
 * type, the entity key string and a header set go to BeltaroAutorization.ValidateAuthorization.
 * The framework path takes the service from the AuthorizationContext. The Authorize path first
 * stores the service in an instance field, then calls IsAuthorized with a null context, so the
 * field is read only on that path.
 */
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
        /// <summary>
        /// Set only by Authorize and read only when IsAuthorized runs without a context. It stays
        /// on the instance after the call, and a later Authorize() with no argument overwrites it
        /// with null.
        /// </summary>
        private CadastroTenantZenratixDomainService _domainService = null;

        /// <summary>
        /// If the context's GetService returns nothing of the domain service type, the as-cast
        /// gives null and the check falls through to ValidateAuthorization with
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroTenantZenratixDomainService)) as CadastroTenantZenratixDomainService;
            // The string key ties this check to the LjvZenratixTenant entity, so it must match the
            // entity's full path if that moves.
            return ((domainService != null) && (bool) domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix.LjvZenratixTenant", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling Authorize() with no argument traces as follows: the field is set to null, the
        /// service resolves to null and IsSecure is skipped. ValidateAuthorization then gets Update
        /// with ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(CadastroTenantZenratixDomainService domainService = null)
        {
            // Must run before the IsAuthorized call, which reads this field when the context is
            // null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
	/// <summary>
	/// Same logic as the update attribute, with AuthorizationType.Insert; the entity key string
	/// must stay identical across all four classes.
	/// </summary>
	public class LjvZenratixTenantInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private CadastroTenantZenratixDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroTenantZenratixDomainService)) as CadastroTenantZenratixDomainService;
            // IsSecure short-circuits the check: a secure service allows the insert without
            // calling ValidateAuthorization or reading any headers.
            return ((domainService != null) && (bool) domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix.LjvZenratixTenant", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroTenantZenratixDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
	/// <summary>
	/// Same check, with AuthorizationType.Delete.
	/// </summary>
	public class LjvZenratixTenantDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private CadastroTenantZenratixDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroTenantZenratixDomainService)) as CadastroTenantZenratixDomainService;
            return ((domainService != null) && (bool) domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix.LjvZenratixTenant", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroTenantZenratixDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
	/// <summary>
	/// Same check, with AuthorizationType.Query.
	/// </summary>
	public class LjvZenratixTenantQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private CadastroTenantZenratixDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroTenantZenratixDomainService)) as CadastroTenantZenratixDomainService;
            return ((domainService != null) && (bool) domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix.LjvZenratixTenant", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroTenantZenratixDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
