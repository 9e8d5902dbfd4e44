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
			// A service handed in through Authorize is kept. The context is asked for one only
			// while none is held.
			if (_domainService == null)
				_domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService : null;

			// A secure service grants access before any right or header is read.
			if (_domainService != null && _domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// The key is a literal, so renaming LjvAtendimentoPgtoLoja leaves it unchanged.
			// Without a service, headers come from ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja", (_domainService != null) ? _domainService.Headers : ServiceHelper.GetHttpHeaders());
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
			// A null context, or one that holds no ConferenciaCaixaLojaDomainService, leaves the
			// field null.
			if (_domainService == null)
				_domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService : null;

			// A secure service skips the Remove right entirely.
			if (_domainService != null && _domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// Remove is checked against the same key as the insert and query checks for this
			// entity.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Remove, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja", (_domainService != null) ? _domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

		/// <summary>
		/// Padrão de autorização para entidade Atendimento Pgto Loja.
		/// </summary>
		/// <param name="domainService">Instância do Domain Service</param>
		/// <returns></returns>
		public AuthorizationResult Authorize(ConferenciaCaixaLojaDomainService domainService = null)
		{
			// A null argument discards any service kept from an earlier call.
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
			if (_domainService == null)
				_domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(ConferenciaCaixaLojaDomainService)) as ConferenciaCaixaLojaDomainService : null;

			// Query access is open to any secure service, whatever the user.
			if (_domainService != null && _domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// This checks the Query right on LjvAtendimentoPgtoLoja. Headers fall back as in the
			// other checks.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.LjvAtendimentoPgtoLoja", (_domainService != null) ? _domainService.Headers : ServiceHelper.GetHttpHeaders());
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
