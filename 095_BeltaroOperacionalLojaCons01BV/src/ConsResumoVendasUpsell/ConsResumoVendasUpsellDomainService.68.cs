/*
 * Attribute classes that decide whether a caller may query, insert, update or delete, each passing
 * one AuthorizationType to BeltaroAutorization.ValidateAuthorization. Each class finds a
 * ConsResumoVendasUpsellDomainService in one of two ways. Inside the attribute pipeline it comes
 * from the AuthorizationContext given to IsAuthorized. Through Authorize it comes from a field
 * that Authorize writes just before calling IsAuthorized with a null context. If the service is
 * found and its IsSecure is true, access is granted at once. Every other case goes to
 * ValidateAuthorization with a fixed resource key and headers taken from the service or, when
 * there is none, from ServiceHelper.GetHttpHeaders. The classes share no state; each instance has
 * only its own stored service.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
	#region Custom Authorization

	/// <summary>
	/// Query authorization for the VResumoVendasFiltro view. It grants access in secure mode and
	/// otherwise delegates to BeltaroAutorization with the Query type.
	/// </summary>
	public class VResumoVendasFiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			// IsSecure is read only after the null test, because && short-circuits. When IsSecure
			// is true, no headers are gathered and the permission lookup is skipped. Example: a
			// found service with IsSecure false sends Query, the key and that service's Headers to
			// ValidateAuthorization.
			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Runs the same check from code outside the attribute pipeline. With null and the null
		/// context below, nothing can be resolved and the check always goes to the permission
		/// lookup with GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			// The store must happen before IsAuthorized runs. IsAuthorized reads this field only
			// because the context passed next is null. The value stays in the field after the call
			// returns.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Update version of the check above. Finding the service, the IsSecure shortcut and the choice
	/// of headers are the same; only AuthorizationType.Update goes to ValidateAuthorization.
	/// </summary>
	public class VResumoVendas_Atributo01UpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service from the most recent Authorize call on this instance, including null.
		/// It is read only when IsAuthorized receives a null context.
		/// </summary>
		private ConsResumoVendasUpsellDomainService _domainService = null;

		/// <summary>
		/// The principal argument is not used; the caller's identity reaches the decision only
		/// through the headers passed to ValidateAuthorization.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The as cast turns a missing service, or an object of another type, into null instead
			// of throwing. That sends the check to ValidateAuthorization with GetHttpHeaders().
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			// Trace: a context whose service has IsSecure false gives
			// ValidateAuthorization(Update, key, service.Headers). A context whose service has
			// IsSecure true returns Allowed with no lookup.
			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// When a service is passed, the result depends on that service's IsSecure and Headers
		/// instead of on the headers of the current request.
		/// </summary>
		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert version. When the service is missing or not secure, the answer comes entirely from
	/// ValidateAuthorization for AuthorizationType.Insert.
	/// </summary>
	public class VResumoVendas_Atributo01InsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			// Where the headers come from: a found, non-secure service gives its Headers; no
			// service gives GetHttpHeaders(); a secure service means no headers are read at all.
			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize(null) and Authorize() behave the same, because the parameter defaults to null.
		/// </summary>
		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete version. A secure service grants Delete just as it grants Query, because IsSecure is
	/// checked before the operation type plays any part.
	/// </summary>
	public class VResumoVendas_Atributo01DeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The context takes priority over the field. Once a context is supplied, a service
			// saved by an earlier Authorize is ignored, even if the context yields nothing.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			// Every call overwrites the field, so a stored service lasts only until the next
			// Authorize call on this instance.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query version for the Atributo01 group. Its flow matches the VResumoVendasFiltro query
	/// attribute at the top of the region.
	/// </summary>
	public class VResumoVendas_Atributo01QueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			// Whatever ValidateAuthorization returns is passed back unchanged, so a refusal and
			// its details come from that call, not from this class.
			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Update version for the Cancelamento group. It never looks at the entity being changed, only
	/// at the service's state and the headers.
	/// </summary>
	public class VResumoVendas_CancelamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The lookup asks for the ConsResumoVendasUpsellDomainService type. The returned
			// object must be that type or a subclass, or the as cast yields null.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Returns the same AuthorizationResult the pipeline would produce for a null context, so
		/// code outside the pipeline can get the Update decision directly.
		/// </summary>
		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert version for Cancelamento. Changing AuthorizationType.Insert here changes only which
	/// permission ValidateAuthorization is asked about.
	/// </summary>
	public class VResumoVendas_CancelamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			// The resource key is a literal string passed as is; nothing in this class splits or
			// reads it.
			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Example: Authorize(svc) where svc.IsSecure is true returns Allowed without calling
		/// ValidateAuthorization.
		/// </summary>
		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete version for Cancelamento. Each instance keeps its own stored service, so two
	/// instances of this attribute do not see each other's Authorize calls.
	/// </summary>
	public class VResumoVendas_CancelamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			// AuthorizationResult.Allowed is returned only when a service was found and reports
			// IsSecure; there is no other shortcut.
			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// After this returns, the field still holds the given service, so a later null-context
		/// IsAuthorized on this instance would reuse it.
		/// </summary>
		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query version for Cancelamento. The decision depends only on the state of the resolved
	/// service and on ValidateAuthorization, never on the query's own arguments.
	/// </summary>
	public class VResumoVendas_CancelamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			// Example: a context whose service lookup fails gives ValidateAuthorization(Query,
			// key, GetHttpHeaders()), so the request's HTTP headers decide.
			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Update version for the Data group. Apart from the AuthorizationType, its decision path
	/// matches the other attributes in this region.
	/// </summary>
	public class VResumoVendas_DataUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			// Service Headers are used only when a service exists and is not secure; a missing
			// service falls back to ServiceHelper.GetHttpHeaders().
			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert version for the Data group. IsSecure on the service can grant Insert without any
	/// permission lookup.
	/// </summary>
	public class VResumoVendas_DataInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// When the context is null, the stored field is used, which is how Authorize reaches
			// this same logic.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete version for the Data group. Refusals come only from ValidateAuthorization, with
	/// AuthorizationType.Delete.
	/// </summary>
	public class VResumoVendas_DataDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Writing the field and then passing a null context is what routes Authorize's argument
		/// into IsAuthorized; reversing the two steps would check the previous service.
		/// </summary>
		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query version for the Data group. The principal is ignored here as well; the headers carry
	/// the caller's identity.
	/// </summary>
	public class VResumoVendas_DataQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			// IsSecure is read once per call, so the decision reflects its value at the moment of
			// the check.
			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Update version for the Devolucao group. A found, non-secure service supplies its own Headers
	/// instead of the request's.
	/// </summary>
	public class VResumoVendas_DevolucaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			// Trace: no context and an Authorize(svc) whose svc.IsSecure is false gives
			// ValidateAuthorization(Update, key, svc.Headers).
			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert version for the Devolucao group. Its decision path matches the other attributes in
	/// this region, with AuthorizationType.Insert.
	/// </summary>
	public class VResumoVendas_DevolucaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete version for the Devolucao group. The AuthorizationType passed is Delete, and nothing
	/// else differs.
	/// </summary>
	public class VResumoVendas_DevolucaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query version for the Devolucao group. Inside the pipeline, a missing service means
	/// GetHttpHeaders() is used.
	/// </summary>
	public class VResumoVendas_DevolucaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Update version for DevolucaoPorDia. Only the Update attribute exists for this name, so it
	/// has no Insert, Delete or Query counterparts in this region.
	/// </summary>
	public class VResumoVendas_DevolucaoPorDiaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ConsResumoVendasUpsellDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsResumoVendasUpsellDomainService)) as ConsResumoVendasUpsellDomainService;

			// With a secure service, Update is allowed outright; otherwise ValidateAuthorization
			// decides it using the key and the headers chosen by the null test.
			return domainService != null && domainService.IsSecure ?
				AuthorizationResult.Allowed :
				Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Cons01.BV#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ConsResumoVendasUpsellDomainService domainService = null)
		{
			// Passing null here clears any service stored by an earlier call, so the check that
			// follows uses GetHttpHeaders().
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	#endregion

}
