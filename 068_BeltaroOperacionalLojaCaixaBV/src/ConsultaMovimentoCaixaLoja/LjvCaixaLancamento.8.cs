using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
	/// <summary>
	/// Update check for LjvCaixaLancamento. Usable as an attribute or called directly through
	/// Authorize.
	/// </summary>
	public class LjvCaixaLancamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsultaMovimentoCaixaLojaDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service is looked up only while the field is null, so a service set earlier by
			// Authorize or by a previous call is kept and reused. With a null context the ?.
			// leaves the field null.
			if (_domainService == null) _domainService = authorizationContext?.GetService(typeof(ConsultaMovimentoCaixaLojaDomainService)) as ConsultaMovimentoCaixaLojaDomainService;
			// A secure service is allowed without calling the permission service. Otherwise,
			// headers come from the domain service, or from the current HTTP request when no
			// service was found. The resource key is the same in all four attributes; only the
			// AuthorizationType differs.
			return
				(_domainService != null && _domainService.IsSecure) ? AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}
		public AuthorizationResult Authorize(ConsultaMovimentoCaixaLojaDomainService domainService = null)
		{
			// The field is overwritten here, so passing null drops any service kept from earlier,
			// and the check then falls back to the HTTP request headers.
			_domainService = domainService;
			// Principal and context are unused when a service is given, because the lookup above
			// is skipped once the field is set.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check for LjvCaixaLancamento, with the same rules as the update attribute.
	/// </summary>
	public class LjvCaixaLancamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsultaMovimentoCaixaLojaDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null) _domainService = authorizationContext?.GetService(typeof(ConsultaMovimentoCaixaLojaDomainService)) as ConsultaMovimentoCaixaLojaDomainService;
			return
				(_domainService != null && _domainService.IsSecure) ? AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}
		public AuthorizationResult Authorize(ConsultaMovimentoCaixaLojaDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for LjvCaixaLancamento, with the same rules as the update attribute.
	/// </summary>
	public class LjvCaixaLancamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsultaMovimentoCaixaLojaDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null) _domainService = authorizationContext?.GetService(typeof(ConsultaMovimentoCaixaLojaDomainService)) as ConsultaMovimentoCaixaLojaDomainService;
			return
				(_domainService != null && _domainService.IsSecure) ? AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}
		public AuthorizationResult Authorize(ConsultaMovimentoCaixaLojaDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check for LjvCaixaLancamento, with the same rules as the update attribute.
	/// </summary>
	public class LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsultaMovimentoCaixaLojaDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			if (_domainService == null) _domainService = authorizationContext?.GetService(typeof(ConsultaMovimentoCaixaLojaDomainService)) as ConsultaMovimentoCaixaLojaDomainService;
			return
				(_domainService != null && _domainService.IsSecure) ? AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento", _domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}
		public AuthorizationResult Authorize(ConsultaMovimentoCaixaLojaDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
