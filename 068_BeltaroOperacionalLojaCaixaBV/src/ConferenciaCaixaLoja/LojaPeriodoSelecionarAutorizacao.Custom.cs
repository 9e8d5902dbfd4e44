using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	/// <summary>
	/// Classe base para a autorização de alteração do Loja Período.
	/// </summary>
	public class LojaPeriodoSelecionarUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region [Propriedades]

		/// <summary>
		/// Serviço que será utilizado pela autorização.
		/// </summary>
		private ConferenciaCaixaLojaDomainService _domainService = null;

		#endregion [Propriedades]

		/// <summary>
		/// Verifica autorização.
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			// A secure service allows the update before any right or header is read.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// The key names Filtro, not LojaPeriodoSelecionar. LojasDataSelecionar and
			// LojasSelecionar use the same key, so one Update right on Filtro governs all three.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Loja Período.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// The field is overwritten even with null, the default. Null leads to
			// ServiceHelper.GetHttpHeaders().
			_domainService = domainService;
			// No context is passed, so only the service given here can allow access early.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe base para a autorização de inclusão do Loja Período.
	/// </summary>
	public class LojaPeriodoSelecionarInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region [Propriedades]

		/// <summary>
		/// Serviço que será utilizado pela autorização.
		/// </summary>
		private ConferenciaCaixaLojaDomainService _domainService = null;

		#endregion [Propriedades]

		/// <summary>
		/// Verifica autorização.
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			// A secure service may insert without the Insert right being checked.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// This is the shared Filtro key. Granting or withdrawing Insert on it also affects the
			// LojasDataSelecionar and LojasSelecionar checks.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Loja Período.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe base para a autorização de deleção do Loja Período.
	/// </summary>
	public class LojaPeriodoSelecionarDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region [Propriedades]

		/// <summary>
		/// Serviço que será utilizado pela autorização.
		/// </summary>
		private ConferenciaCaixaLojaDomainService _domainService = null;

		#endregion [Propriedades]

		/// <summary>
		/// Verifica autorização.
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as
			// from Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			// A secure service skips the Remove right entirely.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Remove is checked on Filtro, the same key used by every check in this file.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Remove, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Loja Período.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// Passing null, the default, makes the check use ServiceHelper.GetHttpHeaders().
			_domainService = domainService;
			// The principal is never read, so passing null loses nothing.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe base para a autorização de consulta do Loja Período.
	/// </summary>
	public class LojaPeriodoSelecionarQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		#region [Propriedades]

		/// <summary>
		/// Serviço que será utilizado pela autorização.
		/// </summary>
		private ConferenciaCaixaLojaDomainService _domainService = null;

		#endregion [Propriedades]

		/// <summary>
		/// Verifica autorização.
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A context service of another type becomes null through the as cast.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			// Query access is open to any secure service, whatever the user.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// The Query right on Filtro decides reads here, as it does for the other two
			// Selecionar entities.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Loja Período.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// The held service is replaced before the check runs.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

}
