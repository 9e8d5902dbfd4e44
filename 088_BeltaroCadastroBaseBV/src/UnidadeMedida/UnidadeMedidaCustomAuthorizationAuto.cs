using Beltaro.CadastroBase.BV.DomainApp;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;

#pragma warning disable
namespace Beltaro.CadastroBase.BV.UnidadeMedida
{
	/// <summary>
	/// Update permission check for the unit-of-measure entity; its Insert, Delete and Query
	/// siblings differ only in the AuthorizationType passed.
	/// </summary>
	public class TbcUnidadeMedidaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private UnidadeMedidaDomainService _domainService = null;

        /// <summary>
		/// Performs logic to determine if principal has access.
		/// </summary>
		/// <param name="principal">Represents the security context of the user on whose behalf the code is being run.</param>
		/// <param name="authorizationContext">Authorization context objects to give access to any service or information about the principal.</param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(UnidadeMedidaDomainService)) as UnidadeMedidaDomainService;

			// A domain service flagged IsSecure bypasses the permission lookup entirely.
			if ((domainService != null) && (domainService.IsSecure)) return AuthorizationResult.Allowed;			
            // The resource key joins assembly, namespace and full type name with '#'; without a
            // domain service the headers come from the current HTTP request instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.UnidadeMedida#Beltaro.CadastroBase.BV.UnidadeMedida.TbcUnidadeMedida", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Performs logic to determine if principal has access and returns an AuthorizationResult indicating success or failure.
        /// </summary>
	    /// <param name="domainService">Instance of the DomainService being accessed (for example, a LinqToEntitiesDomainService) that is performing the authorization check.</param>
        /// <returns>Allowed if access granted; otherwise, Denied includinga message specifying why access is denied.</returns>
		public AuthorizationResult Authorize(global::Beltaro.CadastroBase.BV.UnidadeMedida.UnidadeMedidaDomainService domainService = null)
        {
			this._domainService = domainService;
            // Principal and context are both null here; the check relies only on the stored
            // service or request headers.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Create permission check; same flow as the Update attribute.
    /// </summary>
    public class TbcUnidadeMedidaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private UnidadeMedidaDomainService _domainService = null;

        /// <summary>
		/// Performs logic to determine if principal has access.
		/// </summary>
		/// <param name="principal">Represents the security context of the user on whose behalf the code is being run.</param>
		/// <param name="authorizationContext">Authorization context objects to give access to any service or information about the principal.</param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(UnidadeMedidaDomainService)) as UnidadeMedidaDomainService;

			// IsSecure skips validation for inserts too.
			if ((domainService != null) && (domainService.IsSecure)) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.UnidadeMedida#Beltaro.CadastroBase.BV.UnidadeMedida.TbcUnidadeMedida", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Performs logic to determine if principal has access and returns an AuthorizationResult indicating success or failure.
        /// </summary>
	    /// <param name="domainService">Instance of the DomainService being accessed (for example, a LinqToEntitiesDomainService) that is performing the authorization check.</param>
        /// <returns>Allowed if access granted; otherwise, Denied includinga message specifying why access is denied.</returns>
		public AuthorizationResult Authorize(global::Beltaro.CadastroBase.BV.UnidadeMedida.UnidadeMedidaDomainService domainService = null)
        {
			this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete permission check; same flow as the Update attribute.
    /// </summary>
    public class TbcUnidadeMedidaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private UnidadeMedidaDomainService _domainService = null;

        /// <summary>
		/// Performs logic to determine if principal has access.
		/// </summary>
		/// <param name="principal">Represents the security context of the user on whose behalf the code is being run.</param>
		/// <param name="authorizationContext">Authorization context objects to give access to any service or information about the principal.</param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(UnidadeMedidaDomainService)) as UnidadeMedidaDomainService;

			// IsSecure skips validation for deletes too.
			if ((domainService != null) && (domainService.IsSecure)) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.UnidadeMedida#Beltaro.CadastroBase.BV.UnidadeMedida.TbcUnidadeMedida", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Performs logic to determine if principal has access and returns an AuthorizationResult indicating success or failure.
        /// </summary>
	    /// <param name="domainService">Instance of the DomainService being accessed (for example, a LinqToEntitiesDomainService) that is performing the authorization check.</param>
        /// <returns>Allowed if access granted; otherwise, Denied includinga message specifying why access is denied.</returns>
		public AuthorizationResult Authorize(global::Beltaro.CadastroBase.BV.UnidadeMedida.UnidadeMedidaDomainService domainService = null)
        {
			this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query permission check; same flow as the Update attribute.
    /// </summary>
    public class TbcUnidadeMedidaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private UnidadeMedidaDomainService _domainService = null;

        /// <summary>
		/// Performs logic to determine if principal has access.
		/// </summary>
		/// <param name="principal">Represents the security context of the user on whose behalf the code is being run.</param>
		/// <param name="authorizationContext">Authorization context objects to give access to any service or information about the principal.</param>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(UnidadeMedidaDomainService)) as UnidadeMedidaDomainService;

			// IsSecure skips validation for queries too.
			if ((domainService != null) && (domainService.IsSecure)) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.UnidadeMedida#Beltaro.CadastroBase.BV.UnidadeMedida.TbcUnidadeMedida", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Performs logic to determine if principal has access and returns an AuthorizationResult indicating success or failure.
        /// </summary>
	    /// <param name="domainService">Instance of the DomainService being accessed (for example, a LinqToEntitiesDomainService) that is performing the authorization check.</param>
        /// <returns>Allowed if access granted; otherwise, Denied includinga message specifying why access is denied.</returns>
		public AuthorizationResult Authorize(global::Beltaro.CadastroBase.BV.UnidadeMedida.UnidadeMedidaDomainService domainService = null)
        {
			this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
