/*
 * Checks permission for delete, insert, query and update operations on several entity names, and
 * every attribute class here sends the same PrdArtigo resource path, differing only in the
 * AuthorizationType it passes. Each class finds an ArtigoDomainService in one of two ways: from
 * the AuthorizationContext the framework hands to IsAuthorized, or, when called directly through
 * Authorize, from a field that Authorize sets just before calling IsAuthorized with a null
 * context. A service whose IsSecure flag is true is allowed at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, using that service's Headers, or
 * ServiceHelper.GetHttpHeaders() when no service was found.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	/// <summary>Delete check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdArtigoVarianteValorGradeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service passed to the most recent Authorize call on this instance.
		/// IsAuthorized reads it only when the context is null, so a framework call with a real
		/// context ignores whatever is stored here. Authorize(null) overwrites it with null, which
		/// sends the next direct check to the header fallback.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		/// <summary>
		/// The principal argument is not read. The outcome depends only on the resolved service's
		/// IsSecure flag or on the validator's verdict for the chosen headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// With a context, GetService plus the as cast yields null rather than throwing when no
			// service is registered or the registered one has another type. With no context, the
			// field stored by Authorize is used instead.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Example: a context whose ArtigoDomainService has IsSecure true returns Allowed
			// without calling the validator. With IsSecure false, the validator gets Delete, the
			// PrdArtigo path and that service's Headers. With no service at all, it gets Delete,
			// the same path and ServiceHelper.GetHttpHeaders().
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Lets code run the check itself instead of through the attribute pipeline. The default
		/// null argument makes the check fall back to the request headers from ServiceHelper.
		/// </summary>
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			// Must run before the call below, because IsAuthorized reads this field only on its
			// null-context path.
			_domainService = domainService;
			// The null context is what routes IsAuthorized to the stored field rather than to
			// GetService.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Insert check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdArtigoVarianteValorGradeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same role as in the delete check above. The value persists until the next Authorize call
		/// on this instance.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A context-supplied service always wins over the stored field. The field is consulted
			// only when the context itself is null.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Passes Insert to the validator. Example: Authorize(null) leads here with no service,
			// so the validator receives Insert, the PrdArtigo path and
			// ServiceHelper.GetHttpHeaders().
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			// Stored first so the null-context call below can find it.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Update check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdArtigoVarianteValorGradeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Read only on the direct Authorize path. A later framework call does not clear it.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Service resolution is identical to the other classes in this file; only the
			// operation type differs.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Update permission is judged against the PrdArtigo resource path, not a path of its
			// own. An IsSecure service short-circuits to Allowed before the validator runs.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			// Overwrites any earlier value, including with null when called without an argument.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Delete check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdGradeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Per-instance state set by Authorize and read by IsAuthorized.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// When the context resolves no ArtigoDomainService, the result is null, and the next
			// line then falls back to ServiceHelper headers.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Delete check for this entity name, using the same resource path and fallback order
			// as the other delete checks: IsSecure first, then the validator with service headers
			// or ServiceHelper headers.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Insert check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdGradeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. Irrelevant to calls where the framework supplies a context.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Null context selects the stored field; otherwise the context's service is used.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Insert against the PrdArtigo path. A service that exists but has IsSecure false
			// still contributes its own Headers to the validator.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Query check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdGradeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service for direct Query checks made through Authorize.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Same two-way lookup as the other classes in this file.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// One of only two classes here that pass Query. Example: a context service with
			// IsSecure false sends Query, the PrdArtigo path and its Headers to the validator.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			// Must be assigned before IsAuthorized runs, because that method reads it when the
			// context is null.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Update check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdGradeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Last service given to Authorize; ignored when a context is present.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Update check, answered Allowed at once for an IsSecure service, otherwise by the
			// validator.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			// Replaces the stored service before the check below reads it.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Delete check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdSkuCestDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Stored by Authorize for the null-context branch.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// As cast means an unexpected service type behaves like no service.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Delete against the PrdArtigo path. Example: with no service, the validator receives
			// ServiceHelper.GetHttpHeaders() instead of service headers.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Insert check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdSkuCestInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Per-instance service for direct Insert checks.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Insert, same resource path. Headers come from the service when one was resolved,
			// whether from context or field.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Update check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdSkuCestUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Read only when IsAuthorized receives a null context.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Update against the shared PrdArtigo path, with the IsSecure short-circuit first.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Delete check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdSkuCodigoBarraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Per-instance service used by direct Delete checks.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// A resolved service with IsSecure true skips the validator entirely; any other case
			// calls it with Delete.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Insert check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdSkuCodigoBarraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; a framework call with a context does not use it.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Insert against the PrdArtigo path, with headers chosen as in the other classes.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Query check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdSkuCodigoBarraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service for direct Query checks on this entity name.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// The second class that passes Query to the validator. It otherwise follows the same
			// short-circuit and header fallback.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			// The null context makes IsAuthorized use the field assigned just above.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Update check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdSkuCodigoBarraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Last service handed to Authorize on this instance.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Update check with the shared resource path and header fallback.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Delete check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdSkuFornecedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Read on the null-context path only.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Delete against the PrdArtigo path. Without a service, the headers come from
			// ServiceHelper.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Insert check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdSkuFornecedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Service stored for direct Insert checks.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Insert; an IsSecure service is allowed without consulting the validator.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Update check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdSkuFornecedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize and consulted only when the context is null.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Update against the shared path, with headers from the resolved service or else from
			// ServiceHelper.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>Update check, validated against the PrdArtigo resource path like its siblings in authorizations.cs.</summary>
	public class PrdSkuProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Service stored by Authorize for direct Update checks on this entity name.
		/// </summary>
		private ArtigoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;

			// Update is the only operation checked for this entity name in this file. The path,
			// the IsSecure short-circuit and the header fallback are the same as in every other
			// class here.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			// Assigned before the null-context call so the stored service, or null, decides which
			// headers are used.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

}
