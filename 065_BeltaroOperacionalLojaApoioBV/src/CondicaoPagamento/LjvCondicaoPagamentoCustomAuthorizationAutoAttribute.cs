/*
 * Sixteen authorization attributes share one body. There are four per name group
 * (LjvCondicaoPagamento, LjvCondicaoPagamentoLimiteLoja, LjvCondicaoPagamentoParcela,
 * LjvOperacaoVendaCondPgto), one each for update, insert, delete and query, and they differ only
 * in the AuthorizationType they pass. IsAuthorized takes the CondicaoPagamentoDomainService from
 * the authorization context, or from the instance field when the context is null, as it is when
 * Authorize calls it. A service whose IsSecure is true is allowed at once. Anything else goes to
 * BeltaroAutorization.ValidateAuthorization with the operation kind, one resource key common to
 * every class, and request headers. Authorize must set the field before it calls IsAuthorized.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
	using System.Security.Principal;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;

	/// <summary>
	/// Update check for LjvCondicaoPagamento, passing AuthorizationType.Update; the step comments
	/// in this class describe the same steps in all fifteen classes that follow.
	/// </summary>
	public class LjvCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Without a service, the headers come from ServiceHelper.GetHttpHeaders instead.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			// The IsSecure shortcut runs before any header is read, so a secure service is allowed
			// even with no headers at all. A null service, whether the context had none registered
			// or the as-cast failed on another type, skips the shortcut and goes on to validation.
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// The key joins three segments with '#': the root name
			// Beltaro.Operacional.Loja.Apoio.BV, the namespace, and the full type name of
			// LjvCondicaoPagamento. When a service was found its own Headers are sent, so a
			// service handed to Authorize supplies its headers instead of those of the current
			// HTTP request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		/// <summary>
		/// Lets code call the check directly, outside the framework pipeline.
		/// </summary>
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			// The field keeps this value after the call returns. Calling Authorize() with no
			// argument resets it to null, so the next direct check reads
			// ServiceHelper.GetHttpHeaders and cannot take the IsSecure shortcut.
			_domainService = domainService;
			// The null context is what makes IsAuthorized read _domainService instead of asking a
			// context for the service.
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Insert check for LjvCondicaoPagamento, identical to the update check above except that it
	/// passes AuthorizationType.Insert.
	/// </summary>
	public class LjvCondicaoPagamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Reached from the framework with a live context, or from Authorize with both arguments
		/// null.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// Same resource key as the update check, so only the operation kind that
			// ValidateAuthorization receives tells an insert from an update.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		/// <summary>
		/// Every call overwrites the field, so a direct check uses the service given in the latest
		/// Authorize call on this instance, or null if none was given.
		/// </summary>
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Delete check for LjvCondicaoPagamento, passing AuthorizationType.Delete with the same
	/// service lookup and headers choice as the checks above.
	/// </summary>
	public class LjvCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// AuthorizationType.Delete is the only value that separates this line from its insert
			// and update counterparts.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Query check for LjvCondicaoPagamento; reads are mapped to AuthorizationType.Select.
	/// </summary>
	public class LjvCondicaoPagamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// Select is sent for any query this attribute guards, whether it returns one row or
			// many, since nothing here looks at the request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Select, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Update check for the LimiteLoja group. Its body, including the resource key that ends in
	/// LjvCondicaoPagamento, matches the LjvCondicaoPagamento update check, so both reach the same
	/// ValidateAuthorization call.
	/// </summary>
	public class LjvCondicaoPagamentoLimiteLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// This key is a separate copy of the same literal used in every class here, so editing
			// it in one class leaves the others unchanged.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Same role as the commented fields above: consulted only when IsAuthorized gets a null
		/// context.
		/// </summary>
		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			// Returns AuthorizationResult.Allowed directly when the given service is secure;
			// otherwise returns whatever ValidateAuthorization decides.
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Insert check for the LimiteLoja group, passing AuthorizationType.Insert with the shared
	/// resource key.
	/// </summary>
	public class LjvCondicaoPagamentoLimiteLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// Example: with Authorize(null), domainService is null, the IsSecure test is false,
			// and headers come from ServiceHelper.GetHttpHeaders.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Delete check for the LimiteLoja group, passing AuthorizationType.Delete with the shared
	/// resource key.
	/// </summary>
	public class LjvCondicaoPagamentoLimiteLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// Example: with a context whose service has IsSecure false, that service's Headers are
			// sent along with AuthorizationType.Delete.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Query check for the LimiteLoja group, passing AuthorizationType.Select with the shared
	/// resource key.
	/// </summary>
	public class LjvCondicaoPagamentoLimiteLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Select, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			// A direct query check leaves the given service stored on this attribute instance
			// until the next Authorize call replaces it.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Update check for the Parcela group. It differs from the LjvCondicaoPagamento update check
	/// only in its class name.
	/// </summary>
	public class LjvCondicaoPagamentoParcelaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// The headers choice hinges on domainService alone: a non-null service that is not
			// secure still supplies its own Headers, never the HTTP ones.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Insert check for the Parcela group, passing AuthorizationType.Insert.
	/// </summary>
	public class LjvCondicaoPagamentoParcelaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			// Like every lookup here, it asks the context for CondicaoPagamentoDomainService by
			// exact type, so the as-cast yields null for any other object the context returns.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Delete check for the Parcela group, passing AuthorizationType.Delete.
	/// </summary>
	public class LjvCondicaoPagamentoParcelaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Query check for the Parcela group, passing AuthorizationType.Select.
	/// </summary>
	public class LjvCondicaoPagamentoParcelaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Select, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Update check for the LjvOperacaoVendaCondPgto group. It still resolves
	/// CondicaoPagamentoDomainService and the same resource key as every other class here.
	/// </summary>
	public class LjvOperacaoVendaCondPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			// With this key, an Update decision for LjvOperacaoVendaCondPgto gets the same inputs
			// as one for LjvCondicaoPagamento when the headers match.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;

		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check for the LjvOperacaoVendaCondPgto group, passing AuthorizationType.Insert.
	/// </summary>
	public class LjvOperacaoVendaCondPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;

		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for the LjvOperacaoVendaCondPgto group, passing AuthorizationType.Delete.
	/// </summary>
	public class LjvOperacaoVendaCondPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;

		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check for the LjvOperacaoVendaCondPgto group, passing AuthorizationType.Select.
	/// </summary>
	public class LjvOperacaoVendaCondPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Select, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;

		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			// As in every class here, the result is Allowed for a secure stored service and
			// otherwise whatever ValidateAuthorization returns for Select.
			return IsAuthorized(null, null);
		}
	}
}
