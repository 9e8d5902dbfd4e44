namespace Beltaro.Opl.Artigo.BV.InativacaoSKULoja
{
	using System.ComponentModel.DataAnnotations;
	using System.Linq.Expressions;
	using System.Security.Principal;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Business.Tools;
	using Beltaro.Tools;

	/// <summary>
	/// This class allows you to define roles/users for Update operation.
	/// This class is used with the <see cref="LjvLojaUpdateCustomAuthorizationAutoAttribute"/> attribute, found in the domain service.
	/// </summary>
	public class LjvLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private InativacaoSKULojaDomainService _domainService = null;

		/// <summary>
		/// Authorizes the User.
		/// </summary>
		/// <param name="principal">The principal.</param>
		/// <param name="authorizationContext">The authorization context.</param>
		/// <returns>An AuthorizationResult that denotes the status of the authorization</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InativacaoSKULojaDomainService)) as InativacaoSKULojaDomainService;

			// If the service reports IsSecure, the request is allowed without any further check.
			// Otherwise the decision goes to ValidateAuthorization for Update on this resource
			// key. Headers come from the service when one is known, and from the current HTTP
			// request when none is.
			return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#Beltaro.Opl.Artigo.BV.InativacaoSKULoja.LjvLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorizes this instance.
		/// </summary>
		/// <param name="domainService">The domain service.</param>
		/// <returns>An AuthorizationResult containing the result of the authorization.</returns>
		public AuthorizationResult Authorize(InativacaoSKULojaDomainService domainService = null)
		{
			// A null argument therefore forces the check to use the current HTTP request
			// headers.
			_domainService = domainService;
			// Both arguments are null on purpose. The principal is not read, and a null context
			// keeps the service just assigned instead of looking one up.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// This class allows you to define roles/users for Insert operation.
	/// This class is used with the <see cref="LjvLojaInsertCustomAuthorizationAutoAttribute"/> attribute, found in the domain service.
	/// </summary>
	public class LjvLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private InativacaoSKULojaDomainService _domainService = null;

		/// <summary>
		/// Authorizes the User.
		/// </summary>
		/// <param name="principal">The principal.</param>
		/// <param name="authorizationContext">The authorization context.</param>
		/// <returns>An AuthorizationResult that denotes the status of the authorization</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InativacaoSKULojaDomainService)) as InativacaoSKULojaDomainService;

			// IsSecure on the service allows the request at once. Otherwise the decision goes to
			// ValidateAuthorization for Insert, using headers from the service or, without one,
			// from the current HTTP request.
			return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#Beltaro.Opl.Artigo.BV.InativacaoSKULoja.LjvLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorizes this instance.
		/// </summary>
		/// <param name="domainService">The domain service.</param>
		/// <returns>An AuthorizationResult containing the result of the authorization.</returns>
		public AuthorizationResult Authorize(InativacaoSKULojaDomainService domainService = null)
		{
			// Passing null sends the check to the current HTTP request headers.
			_domainService = domainService;
			// The principal is not read. The null context keeps the service just assigned.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// This class allows you to define roles/users for Delete operation.
	/// This class is used with the <see cref="LjvLojaDeleteCustomAuthorizationAutoAttribute"/> attribute, found in the domain service.
	/// </summary>
	public class LjvLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		private InativacaoSKULojaDomainService _domainService = null;

		/// <summary>
		/// Authorizes the User.
		/// </summary>
		/// <param name="principal">The principal.</param>
		/// <param name="authorizationContext">The authorization context.</param>
		/// <returns>An AuthorizationResult that denotes the status of the authorization</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InativacaoSKULojaDomainService)) as InativacaoSKULojaDomainService;

			// IsSecure allows the request at once. Otherwise the decision goes to
			// ValidateAuthorization for Delete, using service headers or, without a service, HTTP
			// request headers.
			return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#Beltaro.Opl.Artigo.BV.InativacaoSKULoja.LjvLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorizes this instance.
		/// </summary>
		/// <param name="domainService">The domain service.</param>
		/// <returns>An AuthorizationResult containing the result of the authorization.</returns>
		public AuthorizationResult Authorize(InativacaoSKULojaDomainService domainService = null)
		{
			_domainService = domainService;
			// A null context keeps the service just assigned. The principal is not read.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// This class allows you to define roles/users for Query operation.
	/// This class is used with the <see cref="LjvLojaQueryCustomAuthorizationAutoAttribute"/> attribute, found in the domain service.
	/// </summary>
	public class LjvLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		private InativacaoSKULojaDomainService _domainService = null;

		/// <summary>
		/// Authorizes the User.
		/// </summary>
		/// <param name="principal">The principal.</param>
		/// <param name="authorizationContext">The authorization context.</param>
		/// <returns>An AuthorizationResult that denotes the status of the authorization</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InativacaoSKULojaDomainService)) as InativacaoSKULojaDomainService;

			// IsSecure allows the request at once. Otherwise the decision goes to
			// ValidateAuthorization for Query, using service headers or, without a service, HTTP
			// request headers.
			return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.InativacaoSKULoja#Beltaro.Opl.Artigo.BV.InativacaoSKULoja.LjvLoja", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorizes this instance.
		/// </summary>
		/// <param name="domainService">The domain service.</param>
		/// <returns>An AuthorizationResult containing the result of the authorization.</returns>
		public AuthorizationResult Authorize(InativacaoSKULojaDomainService domainService = null)
		{
			_domainService = domainService;
			// A null context keeps the service just assigned. The principal is not read.
			return IsAuthorized(null, null);
		}
	}
}
