/*
 * Four authorization attributes, for Update, Insert, Delete and Query on LjvMotivoDesconto, share
 * the same logic and differ only in the AuthorizationType they pass on. Each one resolves a
 * MotivoDescontoAtendimentoDomainService, either from the authorization context or from the one
 * handed to Authorize. It allows the request when that service reports IsSecure, and otherwise
 * returns whatever BeltaroAutorization.ValidateAuthorization decides. Authorize must set the field
 * before it calls IsAuthorized with a null context, because that null is what makes IsAuthorized
 * read the field.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento {
	public class LjvMotivoDescontoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		/// <summary>
		/// Holds the service last given to Authorize. It is read only when IsAuthorized runs with a
		/// null context, and it is kept until the next Authorize call overwrites it.
		/// </summary>
		private MotivoDescontoAtendimentoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDescontoAtendimentoDomainService)) as MotivoDescontoAtendimentoDomainService;

			// A null service skips this shortcut and falls through to the check below. That
			// happens when the context holds no such service, or when Authorize was called without
			// one.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// The second argument names the entity as a '#'-separated assembly, namespace and full
			// type name. Headers come from the service when one was found, and otherwise from
			// ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento.LjvMotivoDesconto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Lets code run the same check directly, outside the attribute pipeline. Passing no
		/// service makes the check use ServiceHelper's headers, and the IsSecure shortcut cannot
		/// apply.
		/// </summary>
		public AuthorizationResult Authorize(MotivoDescontoAtendimentoDomainService domainService = null) {
			_domainService = domainService;
			// The principal argument is never read by the check, so passing null for it changes
			// nothing.
			return this.IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Same flow as the update check, but it passes AuthorizationType.Insert.
	/// </summary>
	public class LjvMotivoDescontoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private MotivoDescontoAtendimentoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDescontoAtendimentoDomainService)) as MotivoDescontoAtendimentoDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento.LjvMotivoDesconto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MotivoDescontoAtendimentoDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Same flow, but it passes AuthorizationType.Delete.
	/// </summary>
	public class LjvMotivoDescontoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private MotivoDescontoAtendimentoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDescontoAtendimentoDomainService)) as MotivoDescontoAtendimentoDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento.LjvMotivoDesconto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MotivoDescontoAtendimentoDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}


	/// <summary>
	/// Same flow, but it passes AuthorizationType.Query, so reads get the same IsSecure shortcut
	/// and header-based check as writes.
	/// </summary>
	public class LjvMotivoDescontoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private MotivoDescontoAtendimentoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MotivoDescontoAtendimentoDomainService)) as MotivoDescontoAtendimentoDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Apoio.BV#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento#Beltaro.Operacional.Loja.Apoio.BV.MotivoDescontoAtendimento.LjvMotivoDesconto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MotivoDescontoAtendimentoDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
