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
            // A service cached by an earlier call is kept; only when none is set is one looked up
            // from the context, and a null context leaves it null.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DashboardConferenciaDeCaixaDomainService)) as DashboardConferenciaDeCaixaDomainService;
            if (_domainService != null && _domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // With no service, headers come from ServiceHelper.GetHttpHeaders() instead of the
            // service's Headers, so the check still runs outside a service call.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize and reused by IsAuthorized, so it lives on the attribute instance
        /// between calls.
        /// </summary>
        DashboardConferenciaDeCaixaDomainService _domainService;
        /// <summary>
        /// Direct entry point outside the framework pipeline; passing null clears any cached
        /// service, forcing the context lookup and then the HTTP header fallback.
        /// </summary>
        public AuthorizationResult Authorize(DashboardConferenciaDeCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null because the decision rests only on the service field and
            // headers; the principal is never read.
            return IsAuthorized(null, null);
        }
	} 
	/// <summary>
	/// Same check as the update attribute, but asks for AuthorizationType.Insert.
	/// </summary>
	public class TbcFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DashboardConferenciaDeCaixaDomainService)) as DashboardConferenciaDeCaixaDomainService;
            if (_domainService != null && _domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        DashboardConferenciaDeCaixaDomainService _domainService;
        public AuthorizationResult Authorize(DashboardConferenciaDeCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	} 
	/// <summary>
	/// Same check as the update attribute, but asks for AuthorizationType.Delete.
	/// </summary>
	public class TbcFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DashboardConferenciaDeCaixaDomainService)) as DashboardConferenciaDeCaixaDomainService;
            if (_domainService != null && _domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        DashboardConferenciaDeCaixaDomainService _domainService;
        public AuthorizationResult Authorize(DashboardConferenciaDeCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	} 
	/// <summary>
	/// Same check as the update attribute, but asks for AuthorizationType.Query.
	/// </summary>
	public class TbcFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DashboardConferenciaDeCaixaDomainService)) as DashboardConferenciaDeCaixaDomainService;
            if (_domainService != null && _domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa#Beltaro.Adm.Fin.Consulta.BV.DashboardConferenciaDeCaixa.TbcFilial", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        DashboardConferenciaDeCaixaDomainService _domainService;
        public AuthorizationResult Authorize(DashboardConferenciaDeCaixaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	} 
}
