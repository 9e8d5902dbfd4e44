using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Linq.Expressions;

namespace Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto
{
	#region Processos

	#region [ WLnfNotaFiscalImpostoUpdateCustomAuthorizationAutoAttribute ]

	/// <summary>
	///		Autorização para o WLnfNotaFiscalImpostoUpdate.
	/// </summary>
	public class WLnfNotaFiscalImpostoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// This is cached on first use and looked up again only while it is still null. After
		/// Authorize sets it, later checks on the same instance reuse that service.
		/// </summary>
		private ConsultaAgrupadaNotaFiscalImpostoDomainService _domainService = null;

		/// <summary>
		///		Efetua a validação da autorização.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service is taken from the RIA authorization context. When the context is null,
			// as in the Authorize path, it stays null unless Authorize already set it.
			if (_domainService == null) _domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaAgrupadaNotaFiscalImpostoDomainService)) as ConsultaAgrupadaNotaFiscalImpostoDomainService);

			// A service marked IsSecure skips the permission check entirely and always gets
			// Allowed.
			if (_domainService != null && _domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Otherwise update permission is checked for this resource key. The key is three
			// '#'-separated parts: assembly, namespace and type; it must match the key the
			// permissions are stored under. Headers come from the service, or from the current
			// HTTP call when there is no service.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto", (_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
		}

		/// <summary>
		///		Autoriza a aplicação do método.
		/// </summary>
		/// <param name="domainService">Instância do DomainService.</param>
		/// <returns>AuthorizationResult</returns>
		public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.ConsultaAgrupadaNotaFiscalImpostoDomainService domainService = null)
		{
			// Lets code call the check directly. Passing null clears any cached service, so the
			// check falls back to the current HTTP headers and cannot take the IsSecure shortcut.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ WLnfNotaFiscalImpostoInsertCustomAuthorizationAutoAttribute ]

	/// <summary>
	///		Autorização para o WLnfNotaFiscalImpostoInsert.
	/// </summary>
	public class WLnfNotaFiscalImpostoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsultaAgrupadaNotaFiscalImpostoDomainService _domainService = null;

		/// <summary>
		///		Efetua a validação da autorização.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Same rule as the update check: reuse the cached service, otherwise ask the context.
			if (_domainService == null) _domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaAgrupadaNotaFiscalImpostoDomainService)) as ConsultaAgrupadaNotaFiscalImpostoDomainService);

			if (_domainService != null && _domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Insert permission on the same resource key as the update, delete and query checks.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto", (_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
		}

		/// <summary>
		///		Autoriza a aplicação do método.
		/// </summary>
		/// <param name="domainService">Instância do DomainService.</param>
		/// <returns>AuthorizationResult</returns>
		public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.ConsultaAgrupadaNotaFiscalImpostoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ WLnfNotaFiscalImpostoDeleteCustomAuthorizationAutoAttribute ]

	/// <summary>
	///		Autorização para o WLnfNotaFiscalImpostoDelete.
	/// </summary>
	public class WLnfNotaFiscalImpostoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsultaAgrupadaNotaFiscalImpostoDomainService _domainService = null;

		/// <summary>
		///		Efetua a validação da autorização.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Same lookup rule as the other checks.
			if (_domainService == null) _domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaAgrupadaNotaFiscalImpostoDomainService)) as ConsultaAgrupadaNotaFiscalImpostoDomainService);

			if (_domainService != null && _domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Delete permission; IsSecure services bypass this just as they do for the other
			// actions.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto", (_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
		}

		/// <summary>
		///		Autoriza a aplicação do método.
		/// </summary>
		/// <param name="domainService">Instância do DomainService.</param>
		/// <returns>AuthorizationResult</returns>
		public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.ConsultaAgrupadaNotaFiscalImpostoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#region [ WLnfNotaFiscalImpostoQueryCustomAuthorizationAutoAttribute ]

	/// <summary>
	///		Autorização para o WLnfNotaFiscalImpostoQuery.
	/// </summary>
	public class WLnfNotaFiscalImpostoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsultaAgrupadaNotaFiscalImpostoDomainService _domainService = null;

		/// <summary>
		///		Efetua a validação da autorização.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Same lookup rule as the other checks.
			if (_domainService == null) _domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(ConsultaAgrupadaNotaFiscalImpostoDomainService)) as ConsultaAgrupadaNotaFiscalImpostoDomainService);

			if (_domainService != null && _domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Query permission, which guards reading the invoice tax entries.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto", (_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
		}

		/// <summary>
		///		Autoriza a aplicação do método.
		/// </summary>
		/// <param name="domainService">Instância do DomainService.</param>
		/// <returns>AuthorizationResult</returns>
		public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.ConsultaAgrupadaNotaFiscalImpostoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

	#endregion

}
