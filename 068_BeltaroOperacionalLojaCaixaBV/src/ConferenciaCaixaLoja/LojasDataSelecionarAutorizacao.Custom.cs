using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	/// <summary>
	/// Classe base para a autorização de alteração do Lojas Data.
	/// </summary>
	public class LojasDataSelecionarUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// IsSecure grants the update before any right or header is read.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// The key names Filtro, not LojasDataSelecionar. LojaPeriodoSelecionar and
			// LojasSelecionar share it, so one Update right covers all three.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Lojas Data.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// The field is overwritten even with null, the default. Null leads to the header
			// fallback.
			_domainService = domainService;
			// No context is passed, so only the service given here can allow access early.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe base para a autorização de inclusão do Lojas Data.
	/// </summary>
	public class LojasDataSelecionarInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// A secure service may insert without any right being looked up.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// This is the shared Filtro key. Changing the Insert right on it also changes the
			// other Selecionar checks.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Lojas Data.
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
	/// Classe base para a autorização de deleção do Lojas Data.
	/// </summary>
	public class LojasDataSelecionarDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// Remove is checked on Filtro, the same key as the update, insert and query checks
			// here.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Remove, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Lojas Data.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// The default null argument makes the check use ServiceHelper.GetHttpHeaders().
			_domainService = domainService;
			// The principal is never read by the check.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe base para a autorização de consulta do Lojas Data.
	/// </summary>
	public class LojasDataSelecionarQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
			// The as cast yields null for a context service of another type.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			// Reads are open to any secure service, whatever the user.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// The Query right on Filtro decides reads here and for the other two Selecionar
			// entities.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Lojas Data.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// The held service is replaced, even by null, before the check runs.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

}
