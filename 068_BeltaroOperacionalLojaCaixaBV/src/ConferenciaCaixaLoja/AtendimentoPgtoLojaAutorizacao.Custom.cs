using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	/// <summary>
	/// Classe base para a autorização de inclusão do Atendimento Pgto Loja.
	/// </summary>
	public class LjvAtendimentoPgtoLojaAlteracaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// A secure service grants access before any right or header is read.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// The key is a literal, so renaming LjvAtendimentoPgtoLoja leaves it unchanged.
			// Without a service, headers come from ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Atendimento Pgto Loja.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// The field is overwritten even with null, which is the default. Null then leads to
			// the header fallback.
			_domainService = domainService;
			// No context is passed, so only the service given here can allow access early.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Classe base para a autorização de deleção do Atendimento Pgto Loja.
	/// </summary>
	public class LjvAtendimentoPgtoLojaAlteracaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

			// A secure service skips the Remove right entirely.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Remove is checked against the same key as the insert and query checks for this
			// entity.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Remove, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Atendimento Pgto Loja.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			_domainService = domainService;
			// The principal is never read, so passing null loses nothing.
			return IsAuthorized(null, null);
		}

	}

	/// <summary>
	/// Classe base para a autorização de consulta do Atendimento Pgto Loja.
	/// </summary>
	public class LjvAtendimentoPgtoLojaAlteracaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
			// A context service of another type becomes null through the as cast and counts as no
			// service.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService;

			// Query access is open to any secure service, whatever the user.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// This checks the Query right on LjvAtendimentoPgtoLoja. Headers fall back as in the
			// other checks.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja", (domainService != null) ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Atendimento Pgto Loja.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

}
