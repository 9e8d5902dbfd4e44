/*
 * Decides whether callers may query, insert, update or delete PrdArtigo data and three related
 * sets, through sixteen authorization attributes that differ only in class name and the
 * AuthorizationType they pass. Each IsAuthorized finds an ArtigoDomainService and grants access
 * outright when that service reports IsSecure. Otherwise it hands the operation type, a resource
 * path and a header set to BeltaroAutorization.ValidateAuthorization. Every class passes the same
 * resource path, the one ending in PrdArtigo. Authorize lets code run the check directly: it
 * stores the given service in the instance field first, then calls IsAuthorized with a null
 * context, and that null context is what makes IsAuthorized read the field.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	/// <summary>
	/// When applied as a WCF RIA Services attribute, the check runs with the caller's
	/// AuthorizationContext; Authorize runs the same check without one.
	/// </summary>
	public class PrdArtigoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private ArtigoDomainService _domainService = null;
	
		/// <summary>
		/// Returns Allowed without further lookup when a secure service is found. In every other
		/// case, including no service at all, the outcome is whatever ValidateAuthorization
		/// returns.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The check then falls back to the HTTP headers of the current request. The service
			// comes from this check's own context; without a context (as from Authorize) the one
			// Authorize stored is used.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			// Trace: Authorize() with no argument gives a null service, so ValidateAuthorization
			// gets Update, the PrdArtigo path and ServiceHelper.GetHttpHeaders(). Authorize(svc)
			// with svc.IsSecure true returns Allowed at once; with IsSecure false it passes
			// svc.Headers instead. A context that holds no ArtigoDomainService also lands on the
			// request headers, because the as cast yields null.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Entry point for code that checks rights directly instead of through the attribute
		/// pipeline.
		/// </summary>
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			// Stored before the call because IsAuthorized can only reach it through the field. The
			// value stays after return, and a later Authorize() with no argument resets it to
			// null.
			_domainService = domainService;
			
			// The null context selects the stored service rather than a context lookup.
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Same check as the update attribute above, but for inserts; only AuthorizationType.Insert
	/// differs.
	/// </summary>
	public class PrdArtigoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service from the latest Authorize call on this instance; it stays null until
		/// Authorize runs.
		/// </summary>
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// A supplied context wins over the field: whatever an earlier Authorize call stored is
			// ignored whenever a context is passed.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			// Insert is the operation handed on; the resource path is the PrdArtigo one shared by
			// every class here.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Delete variant for PrdArtigo. A secure service still short-circuits to Allowed before the
	/// Delete right is looked at.
	/// </summary>
	public class PrdArtigoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Query variant. Read access follows the same rule, so a secure service skips the right check
	/// for reads as well.
	/// </summary>
	public class PrdArtigoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			// Passing null here means the header set comes from ServiceHelper.GetHttpHeaders for
			// the current request.
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// First of the PrdArtigoAtributo set. It validates AuthorizationType.Update against the
	/// PrdArtigo resource path, so for the same service and headers its outcome matches
	/// PrdArtigoUpdateCustomAuthorizationAutoAttribute.
	/// </summary>
	public class PrdArtigoAtributoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Insert check for the PrdArtigoAtributo set, evaluated exactly like the PrdArtigo insert
	/// check.
	/// </summary>
	public class PrdArtigoAtributoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Delete check for the PrdArtigoAtributo set, with the same path and header rule as above.
	/// </summary>
	public class PrdArtigoAtributoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Query check for the PrdArtigoAtributo set.
	/// </summary>
	public class PrdArtigoAtributoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Each attribute instance keeps its own stored service, so calling Authorize on one
		/// instance leaves every other instance's field as it was.
		/// </summary>
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Update check for PrdArtigoBandeira; apart from the class name it is identical to the
	/// PrdArtigoAtributo update check.
	/// </summary>
	public class PrdArtigoBandeiraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Insert check for PrdArtigoBandeira.
	/// </summary>
	public class PrdArtigoBandeiraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			// With a null service the && stops before IsSecure is read, and the header choice on
			// the right also avoids touching Headers.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Delete check for PrdArtigoBandeira.
	/// </summary>
	public class PrdArtigoBandeiraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Query check for PrdArtigoBandeira.
	/// </summary>
	public class PrdArtigoBandeiraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// The result goes straight back to the caller; nothing but the service field is kept
		/// between calls.
		/// </summary>
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Update check for PrdArtigoCanalVenda, again against the shared PrdArtigo path.
	/// </summary>
	public class PrdArtigoCanalVendaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Insert check for PrdArtigoCanalVenda.
	/// </summary>
	public class PrdArtigoCanalVendaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Delete check for PrdArtigoCanalVenda.
	/// </summary>
	public class PrdArtigoCanalVendaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			// Delete is the only value that sets this check apart from the other
			// PrdArtigoCanalVenda checks.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Query check for PrdArtigoCanalVenda, the last of the sixteen.
	/// </summary>
	public class PrdArtigoCanalVendaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private ArtigoDomainService _domainService = null;
	
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ArtigoDomainService)) as ArtigoDomainService;
	
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.Artigo#Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// A service passed here decides both the IsSecure shortcut and which headers are sent, so
		/// the same call can pass with one service and fail without it.
		/// </summary>
		public AuthorizationResult Authorize(ArtigoDomainService domainService = null)
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}

	}

}
