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
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private ConsultaAgrupadaNotaFiscalImpostoDomainService _domainService = null;

		/// <summary>
		///		Efetua a validação da autorização.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service is taken from the RIA authorization context. The service comes from
			// this check's own context; without a context (as from Authorize) the one Authorize
			// stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaAgrupadaNotaFiscalImpostoDomainService)) as ConsultaAgrupadaNotaFiscalImpostoDomainService;

			// A service marked IsSecure skips the permission check entirely and always gets
			// Allowed.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Otherwise update permission is checked for this resource key. The key is three
			// '#'-separated parts: assembly, namespace and type; it must match the key the
			// permissions are stored under. Headers come from the service, or from the current
			// HTTP call when there is no service.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
		}

		/// <summary>
		///		Autoriza a aplicação do método.
		/// </summary>
		/// <param name="domainService">Instância do DomainService.</param>
		/// <returns>AuthorizationResult</returns>
		public AuthorizationResult Authorize(Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.ConsultaAgrupadaNotaFiscalImpostoDomainService domainService = null)
		{
			// Lets code call the check directly.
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
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaAgrupadaNotaFiscalImpostoDomainService)) as ConsultaAgrupadaNotaFiscalImpostoDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Insert permission on the same resource key as the update, delete and query checks.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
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
			// The service comes from this check's own context; without a context (as
			// from Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaAgrupadaNotaFiscalImpostoDomainService)) as ConsultaAgrupadaNotaFiscalImpostoDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Delete permission; IsSecure services bypass this just as they do for the other
			// actions.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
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
			// The service comes from this check's own context; without a context (as
			// from Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaAgrupadaNotaFiscalImpostoDomainService)) as ConsultaAgrupadaNotaFiscalImpostoDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Query permission, which guards reading the invoice tax entries.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto#Beltaro.Adm.NF.BV.ConsultaAgrupadaNotaFiscalImposto.WLnfNotaFiscalImposto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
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
