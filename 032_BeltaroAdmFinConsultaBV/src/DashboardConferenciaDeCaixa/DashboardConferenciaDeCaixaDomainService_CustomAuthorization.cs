/*
 * Four authorization attributes guard TbcFilial, one each for Update, Insert, Delete and Query,
 * and differ only in the AuthorizationType they pass. Each gets the
 * DashboardConferenciaDeCaixaDomainService from the framework's authorization context or, when
 * Authorize is called directly, from the instance Authorize stores first. If that service has
 * IsSecure set, access is granted at once. Otherwise BeltaroAutorization.ValidateAuthorization
 * decides, using the shared entity key and headers taken from the service, or from
 * ServiceHelper.GetHttpHeaders when no service was found.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa
{
	/// <summary>
	/// Authorization attribute for updating TbcFilial: allowed outright when the resolved domain
	/// service reports IsSecure, otherwise decided by BeltaroAutorization for
	/// AuthorizationType.Update on this entity key.
	/// </summary>
	public class TbcFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DashboardConferenciaDeCaixaDomainService)) as DashboardConferenciaDeCaixaDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // When a service was found but is not secure, its Headers are used instead of the
            // current HTTP headers; only a null service falls back to
            // ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        DashboardConferenciaDeCaixaDomainService _domainService;
        /// <summary>
        /// Direct entry point outside the framework pipeline; called with no argument it leaves no
        /// service, so the IsSecure shortcut cannot apply and the HTTP headers are used.
        /// </summary>
        public AuthorizationResult Authorize(DashboardConferenciaDeCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            // The check ignores the principal argument, and the null context makes it use the
            // service just stored.
            return IsAuthorized(null, null);
        }
	} 
	/// <summary>
	/// Same lookup and fallback as the Update attribute, validating AuthorizationType.Insert
	/// against the same TbcFilial key.
	/// </summary>
	public class TbcFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If the context holds no DashboardConferenciaDeCaixaDomainService, the as-cast yields
            // null instead of throwing.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DashboardConferenciaDeCaixaDomainService)) as DashboardConferenciaDeCaixaDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stays set after Authorize returns, so a later check with a null context reuses the last
        /// service given.
        /// </summary>
        DashboardConferenciaDeCaixaDomainService _domainService;
        public AuthorizationResult Authorize(DashboardConferenciaDeCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	} 
	/// <summary>
	/// Delete counterpart; only the AuthorizationType passed to ValidateAuthorization differs from
	/// the Insert and Update attributes.
	/// </summary>
	public class TbcFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DashboardConferenciaDeCaixaDomainService)) as DashboardConferenciaDeCaixaDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DashboardConferenciaDeCaixaDomainService _domainService;
        public AuthorizationResult Authorize(DashboardConferenciaDeCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	} 
	/// <summary>
	/// Query counterpart, checking AuthorizationType.Query on the same key.
	/// </summary>
	public class TbcFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DashboardConferenciaDeCaixaDomainService)) as DashboardConferenciaDeCaixaDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // The key joins the assembly name, the namespace and the full entity type name with
            // '#' separators.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        DashboardConferenciaDeCaixaDomainService _domainService;
        /// <summary>
        /// Must set the field before IsAuthorized runs, because the null context makes the check
        /// read it.
        /// </summary>
        public AuthorizationResult Authorize(DashboardConferenciaDeCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	} 
}
