namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
	using System.Security.Principal;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;

	/// <summary>
	/// Grants or denies update rights on payment terms. IsSecure on the domain service bypasses the
	/// central permission check entirely.
	/// </summary>
	public class LjvCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Order matters: the domain service is resolved first so that IsSecure and the service's
		/// own headers can be used. Without a service, the headers come from
		/// ServiceHelper.GetHttpHeaders instead.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			// Caches the service on first use. A service set earlier through Authorize is kept and
			// not replaced by the one from the context, so one instance reused across calls keeps
			// its first service.
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			// Trusted internal calls return Allowed before any header or permission lookup
			// happens.
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			// The resource key is the assembly, namespace and entity joined by '#'. Only the
			// AuthorizationType differs between the Update, Insert, Delete and Query variants of
			// this entity.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// Shared by IsAuthorized and Authorize. It stays set after a call, so it carries over to
		/// later checks on the same attribute instance.
		/// </summary>
		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		/// <summary>
		/// Lets code call the check directly, outside the framework pipeline. Passing null clears
		/// the cached service, so IsAuthorized falls back to the HTTP headers, because principal
		/// and context are both null here.
		/// </summary>
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Same flow as the update check, but asks for Insert rights on the payment-term resource.
	/// </summary>
	public class LjvCondicaoPagamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// Kept across calls on this instance; Authorize overwrites it, even with null.
		/// </summary>
		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		/// <summary>
		/// Direct-call entry point; a null argument forces the header-based permission check.
		/// </summary>
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Same flow, asking for Delete rights on the payment-term resource.
	/// </summary>
	public class LjvCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// Kept across calls on this instance; Authorize overwrites it, even with null.
		/// </summary>
		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		/// <summary>
		/// Direct-call entry point; a null argument forces the header-based permission check.
		/// </summary>
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Read access check; it maps to AuthorizationType.Select, not a separate query type.
	/// </summary>
	public class LjvCondicaoPagamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Select, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		/// <summary>
		/// Kept across calls on this instance; Authorize overwrites it, even with null.
		/// </summary>
		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		/// <summary>
		/// Direct-call entry point; a null argument forces the header-based permission check.
		/// </summary>
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Per-store limits have no resource of their own. They are checked against the parent
	/// payment-term key, so update rights on a payment term also cover its store limits.
	/// </summary>
	public class LjvCondicaoPagamentoLimiteLojaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			// Uses the same resource string as LjvCondicaoPagamento; only the operation type tells
			// these checks apart.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Insert on store limits needs Insert rights on the parent payment-term resource.
	/// </summary>
	public class LjvCondicaoPagamentoLimiteLojaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Delete on store limits needs Delete rights on the parent payment-term resource.
	/// </summary>
	public class LjvCondicaoPagamentoLimiteLojaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Reading store limits needs Select rights on the parent payment-term resource.
	/// </summary>
	public class LjvCondicaoPagamentoLimiteLojaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Select, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Instalments are also checked against the parent payment-term key, so rights granted on a
	/// payment term apply to its instalments too.
	/// </summary>
	public class LjvCondicaoPagamentoParcelaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Insert on instalments needs Insert rights on the parent payment-term resource.
	/// </summary>
	public class LjvCondicaoPagamentoParcelaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Delete on instalments needs Delete rights on the parent payment-term resource.
	/// </summary>
	public class LjvCondicaoPagamentoParcelaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Reading instalments needs Select rights on the parent payment-term resource.
	/// </summary>
	public class LjvCondicaoPagamentoParcelaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Select, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;
		
		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Sale-operation links are checked against the payment-term key as well, not a key of their
	/// own.
	/// </summary>
	public class LjvOperacaoVendaCondPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;

		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert on sale-operation links needs Insert rights on the payment-term resource.
	/// </summary>
	public class LjvOperacaoVendaCondPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;

		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete on sale-operation links needs Delete rights on the payment-term resource.
	/// </summary>
	public class LjvOperacaoVendaCondPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;

		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Reading sale-operation links needs Select rights on the payment-term resource.
	/// </summary>
	public class LjvOperacaoVendaCondPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Resolve the service first so IsSecure can short-circuit before headers are read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			if(_domainService == null) _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService)) as global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService;
			if(_domainService != null && _domainService.IsSecure) return AuthorizationResult.Allowed;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Select, @"Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.LjvCondicaoPagamento", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
		}

		private global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService _domainService = null;

		public AuthorizationResult Authorize(global::Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento.CondicaoPagamentoDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
