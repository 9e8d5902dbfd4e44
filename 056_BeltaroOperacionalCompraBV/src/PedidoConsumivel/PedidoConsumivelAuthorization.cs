/*
 * Eight authorization attributes gate Update, Insert, Delete and Query on PedidoConsumivel and
 * PedidoConsumivelItens, each with the same two-step check. First, a check finds a
 * PedidoConsumivelDomainService, either through the AuthorizationContext the framework supplies
 * or, when that context is null, from the _domainService field that Authorize fills just before
 * calling IsAuthorized. A service whose IsSecure is true is allowed at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, given the operation type, a fixed resource
 * string and the request headers. Those headers come from the service when one was found, and from
 * ServiceHelper.GetHttpHeaders() when none was. The classes differ only in the AuthorizationType
 * they pass.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoConsumivel
{
	/// <summary>
	/// Custom authorization class, used for authorize the access for PedidoConsumivel Update operations
	/// </summary>
	public class PedidoConsumivelUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize overwrites it on every call.
		/// </summary>
		private PedidoConsumivelDomainService _domainService = null;

		/// <summary>
		/// Reached either from the attribute pipeline with a real context, or from Authorize with
		/// both arguments null.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoConsumivelDomainService)) as PedidoConsumivelDomainService;

			// Comparing with true makes a missing service count as not secure: null?.IsSecure
			// yields null, and null == true is false, so control falls through to
			// ValidateAuthorization instead of throwing.
			if (domainService?.IsSecure == true) return AuthorizationResult.Allowed;

			// Example: Authorize() with no argument leaves domainService null, so the check gets
			// the headers ServiceHelper.GetHttpHeaders() returns rather than a service's Headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoConsumivel#Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Runs the check from server code outside the attribute pipeline.
		/// </summary>
		public AuthorizationResult Authorize(PedidoConsumivelDomainService domainService = null)
		{
			// Must be stored before the call below. IsAuthorized receives a null context and then
			// reads the service only from this field, which keeps the value until the next
			// Authorize.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Custom authorization class, used for authorize the access for PedidoConsumivel Insert operations
	/// </summary>
	public class PedidoConsumivelInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service from the last Authorize call. IsAuthorized reads it only when its
		/// context is null.
		/// </summary>
		private PedidoConsumivelDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A context that holds no PedidoConsumivelDomainService makes the as cast yield null,
			// and the stored field is not consulted in that case.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoConsumivelDomainService)) as PedidoConsumivelDomainService;

			if (domainService?.IsSecure == true) return AuthorizationResult.Allowed;

			// The same resource string as the Update attribute; only AuthorizationType.Insert
			// differs.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoConsumivel#Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// The null default lets callers run the check with no service, which also rules out the
		/// IsSecure bypass.
		/// </summary>
		public AuthorizationResult Authorize(PedidoConsumivelDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Custom authorization class, used for authorize the access for PedidoConsumivel Delete operations
	/// </summary>
	public class PedidoConsumivelDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize below.
		/// </summary>
		private PedidoConsumivelDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoConsumivelDomainService)) as PedidoConsumivelDomainService;

			// An IsSecure service skips ValidateAuthorization entirely, so delete permission is
			// not checked for it.
			if (domainService?.IsSecure == true) return AuthorizationResult.Allowed;

			// Without a service, the headers come from ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoConsumivel#Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(PedidoConsumivelDomainService domainService = null)
		{
			// Overwrites any service left by an earlier call on this instance.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Custom authorization class, used for authorize the access for PedidoConsumivel Query operations
	/// </summary>
	public class PedidoConsumivelQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private PedidoConsumivelDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A non-null context always wins over the stored field, even if the field holds a
			// service.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoConsumivelDomainService)) as PedidoConsumivelDomainService;

			if (domainService?.IsSecure == true) return AuthorizationResult.Allowed;

			// Query checks pass AuthorizationType.Query with the shared resource string.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoConsumivel#Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(PedidoConsumivelDomainService domainService = null)
		{
			_domainService = domainService;
			// The principal is not needed, so null is passed for it along with the context.
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Custom authorization class, used for authorize the access for PedidoConsumivelItens Update operations
	/// </summary>
	public class PedidoConsumivelItensUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private PedidoConsumivelDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The items attributes look up the same PedidoConsumivelDomainService type as the
			// order attributes.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoConsumivelDomainService)) as PedidoConsumivelDomainService;

			if (domainService?.IsSecure == true) return AuthorizationResult.Allowed;

			// The resource string here is identical to the PedidoConsumivel attributes, so the two
			// Update checks ask ValidateAuthorization the same question.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoConsumivel#Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(PedidoConsumivelDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Custom authorization class, used for authorize the access for PedidoConsumivelItens Insert operations
	/// </summary>
	public class PedidoConsumivelItensInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private PedidoConsumivelDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoConsumivelDomainService)) as PedidoConsumivelDomainService;

			if (domainService?.IsSecure == true) return AuthorizationResult.Allowed;

			// Insert on items: same resource string and header choice as the order Insert
			// attribute.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoConsumivel#Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(PedidoConsumivelDomainService domainService = null)
		{
			_domainService = domainService;
			// The result is whatever IsAuthorized returns: Allowed for a secure service, otherwise
			// the ValidateAuthorization outcome.
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Custom authorization class, used for authorize the access for PedidoConsumivelItens Delete operations
	/// </summary>
	public class PedidoConsumivelItensDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private PedidoConsumivelDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoConsumivelDomainService)) as PedidoConsumivelDomainService;

			if (domainService?.IsSecure == true) return AuthorizationResult.Allowed;

			// Delete on items passes AuthorizationType.Delete with the shared resource string.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoConsumivel#Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(PedidoConsumivelDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Custom authorization class, used for authorize the access for PedidoConsumivelItens Query operations
	/// </summary>
	public class PedidoConsumivelItensQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private PedidoConsumivelDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoConsumivelDomainService)) as PedidoConsumivelDomainService;

			if (domainService?.IsSecure == true) return AuthorizationResult.Allowed;

			// Query on items: same resource string and the same header fallback as the other seven
			// attributes.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoConsumivel#Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(PedidoConsumivelDomainService domainService = null)
		{
			// Stored first so that the null-context call below can find it.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
