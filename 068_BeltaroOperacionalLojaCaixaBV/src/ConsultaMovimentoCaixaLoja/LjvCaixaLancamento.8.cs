/*
 * Four authorization attributes guard update, insert, delete and query on LjvCaixaLancamento, and
 * they differ only in the AuthorizationType they pass. Each one first finds a
 * ConsultaMovimentoCaixaLojaDomainService, either from the framework's authorization context or
 * from the one last handed to Authorize. A service whose IsSecure is true is allowed outright.
 * Otherwise the decision goes to BeltaroAutorization.ValidateAuthorization, with the operation, a
 * resource key and the request headers. Authorize lets code outside the attribute pipeline run the
 * same check directly.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja
{
	/// <summary>
	/// Checks the Update operation; the Insert, Delete and Query attributes below follow the same
	/// steps.
	/// </summary>
	public class LjvCaixaLancamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service from the latest Authorize call and stays set afterwards, so a later
		/// call with a null context reuses it.
		/// </summary>
		private ConsultaMovimentoCaixaLojaDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// With a context the service is looked up from it on every call, so nothing from an
			// earlier request is reused. With a null context (as from Authorize) the service
			// held in the field is used.
			var domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsultaMovimentoCaixaLojaDomainService)) as ConsultaMovimentoCaixaLojaDomainService : _domainService;
			// IsSecure is only read when a service was found, so a null service never reaches that
			// property. Example: a service with IsSecure false sends Update, the key and that
			// service's Headers to ValidateAuthorization, while one with IsSecure true returns
			// Allowed without calling it. The key joins three parts with '#' and ends in the full
			// name of LjvCaixaLancamento.
			return
				(domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Runs the check without an AuthorizationContext, for callers that already hold the
		/// service.
		/// </summary>
		public AuthorizationResult Authorize(ConsultaMovimentoCaixaLojaDomainService domainService = null)
		{
			// Passing null leaves the check without a service, so it falls back to the HTTP
			// request headers.
			_domainService = domainService;
			// Principal and context are unused when a service is given, because the lookup above
			// is skipped when the context is null.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same check as the Update attribute, but asks ValidateAuthorization about Insert.
	/// </summary>
	public class LjvCaixaLancamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsultaMovimentoCaixaLojaDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The context lookup takes precedence over the stored field whenever a context is
			// supplied.
			var domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsultaMovimentoCaixaLojaDomainService)) as ConsultaMovimentoCaixaLojaDomainService : _domainService;
			return
				(domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public AuthorizationResult Authorize(ConsultaMovimentoCaixaLojaDomainService domainService = null)
		{
			// Overwrites any service stored by an earlier call on this instance.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same check, but asks about Delete.
	/// </summary>
	public class LjvCaixaLancamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsultaMovimentoCaixaLojaDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsultaMovimentoCaixaLojaDomainService)) as ConsultaMovimentoCaixaLojaDomainService : _domainService;
			// Uses the same resource key as the other three attributes, so only the operation type
			// separates their results.
			return
				(domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		public AuthorizationResult Authorize(ConsultaMovimentoCaixaLojaDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same check, but asks about Query.
	/// </summary>
	public class LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsultaMovimentoCaixaLojaDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsultaMovimentoCaixaLojaDomainService)) as ConsultaMovimentoCaixaLojaDomainService : _domainService;
			return
				(domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja.LjvCaixaLancamento", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Returns the result instead of acting on it, so the caller decides what a denial means.
		/// </summary>
		public AuthorizationResult Authorize(ConsultaMovimentoCaixaLojaDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
