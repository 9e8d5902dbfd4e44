using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	/// <summary>
	/// Classe base para a autorização de alteração do Caixa Lançamento Loja.
	/// </summary>
	public class LjvCaixaLancamentoLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// IsSecure allows the update outright, so no right is checked and no headers are read.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// This checks the Update right on LjvCaixaLancamentoLoja. The service's Headers are
			// used when a service is held, otherwise ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Caixa Lançamento Loja.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// The field is replaced on every call, also by null, which is the default.
			_domainService = domainService;
			// Null principal and context mean only the service passed here decides the early
			// allow.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe base para a autorização de inclusão do Caixa da Loja.
	/// </summary>
	public class LjvCaixaLancamentoLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// A secure service is allowed to insert without any right being looked up.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// The key is a literal, so it must be edited by hand if the entity type is renamed.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Caixa Lançamento Loja.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			_domainService = domainService;
			// The principal is never read by the check.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe base para a autorização de deleção do Caixa da Loja.
	/// </summary>
	public class LjvCaixaLancamentoLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// Removal is allowed for a secure service before the user's right is considered.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Remove uses the same key as the update, insert and query checks of
			// LjvCaixaLancamentoLoja.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Remove, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Caixa Lançamento Loja.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// The default null argument makes the check use ServiceHelper.GetHttpHeaders().
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe base para a autorização de consulta do Caixa da Loja.
	/// </summary>
	public class LjvCaixaLancamentoLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// This checks the Query right on LjvCaixaLancamentoLoja. Without a service, headers
			// come from ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvCaixaLancamentoLoja", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Caixa Lançamento Loja.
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
