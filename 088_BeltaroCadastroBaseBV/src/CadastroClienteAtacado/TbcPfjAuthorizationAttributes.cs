using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.CadastroBase.BV.CadastroClienteAtacado
{
    /// <summary>
    /// Update permission for TbcPfj records. The four attributes in this file differ only in the
    /// AuthorizationType passed on.
    /// </summary>
    public class TbcPfjUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region Private Variables
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		CadastroClienteAtacadoDomainService _domainService = null;
		#endregion

		#region Protected Methods
		/// <summary>
		/// Indica se o processo de validação devera ser executado utilizando o serviço de segurança
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Se o serviço não tiver sido passado no momento da execução do metodo, então o pega via authorizationContext
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroClienteAtacadoDomainService)) as CadastroClienteAtacadoDomainService;
			// A secure domain service bypasses the permission check entirely and always allows.
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// The resource string is namespace-qualified, separated by '#'. Without a service the
			// headers come from the current HTTP request; otherwise from the service.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroClienteAtacado#Beltaro.CadastroBase.BV.CadastroClienteAtacado.TbcPfj", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Manual entry point.
		/// </summary>
		public AuthorizationResult Authorize(CadastroClienteAtacadoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		#endregion
	}

	/// <summary>
	/// Insert permission for TbcPfj records, same flow as the update attribute.
	/// </summary>
	public class TbcPfjInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region Private Variables
		CadastroClienteAtacadoDomainService _domainService = null;
		#endregion

		#region Protected Methods
		/// <summary>
		/// Indica se o processo de validação devera ser executado utilizando o serviço de segurança
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Se o serviço não tiver sido passado no momento da execução do metodo, então o pega via authorizationContext
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroClienteAtacadoDomainService)) as CadastroClienteAtacadoDomainService;
			// A secure domain service bypasses the permission check entirely and always allows.
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroClienteAtacado#Beltaro.CadastroBase.BV.CadastroClienteAtacado.TbcPfj", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		#endregion

		#region Public Methods
		public AuthorizationResult Authorize(CadastroClienteAtacadoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		#endregion
	}

	/// <summary>
	/// Delete permission for TbcPfj records, same flow as the update attribute.
	/// </summary>
	public class TbcPfjDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region Private Variables
		CadastroClienteAtacadoDomainService _domainService = null;
		#endregion

		#region Protected Methods
		/// <summary>
		/// Indica se o processo de validação devera ser executado utilizando o serviço de segurança
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Se o serviço não tiver sido passado no momento da execução do metodo, então o pega via authorizationContext
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroClienteAtacadoDomainService)) as CadastroClienteAtacadoDomainService;
			// A secure domain service bypasses the permission check entirely and always allows.
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroClienteAtacado#Beltaro.CadastroBase.BV.CadastroClienteAtacado.TbcPfj", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		#endregion

		#region Public Methods
		public AuthorizationResult Authorize(CadastroClienteAtacadoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		#endregion
	}
	
	/// <summary>
	/// Query (read) permission for TbcPfj records, same flow as the update attribute.
	/// </summary>
	public class TbcPfjQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region Private Variables
		CadastroClienteAtacadoDomainService _domainService = null;
		#endregion

		#region Protected Methods
		/// <summary>
		/// Indica se o processo de validação devera ser executado utilizando o serviço de segurança
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Se o serviço não tiver sido passado no momento da execução do metodo, então o pega via authorizationContext
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroClienteAtacadoDomainService)) as CadastroClienteAtacadoDomainService;
			// A secure domain service bypasses the permission check entirely and always allows.
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroClienteAtacado#Beltaro.CadastroBase.BV.CadastroClienteAtacado.TbcPfj", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		#endregion

		#region Public Methods
		public AuthorizationResult Authorize(CadastroClienteAtacadoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		#endregion
	}
}
