/*
 * Provides the authorization checks for the outgoing invoice domain service's entities. There is
 * one attribute class per entity group and operation (update, insert, delete, query), twenty in
 * all, and they differ only in the AuthorizationType they pass. Each check first resolves a
 * NotaFiscalSaidaDomainService: it comes from the authorization context the framework supplies,
 * or, when the check is run directly through Authorize, from the instance field that Authorize
 * fills just before calling it. A service whose IsSecure flag is true is allowed outright.
 * Otherwise the decision goes to BeltaroAutorization.ValidateAuthorization with the operation
 * type, a fixed resource key and HTTP headers, taken from the service when there is one and from
 * ServiceHelper.GetHttpHeaders otherwise.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.UI;

using Beltaro.Business.Tools;
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

// BEGIN: USINGS MANUAIS
using Beltaro.Administrativo.BM;
// END: USINGS MANUAIS

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalRateioUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Framework entry point for the Rateio update check. The principal argument is never read,
		/// so the outcome rests only on the service's IsSecure flag and on what
		/// ValidateAuthorization returns for the Update type.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// The null test comes first, so a missing service falls through to the header-based
			// check instead of throwing. A service with IsSecure true never reaches
			// ValidateAuthorization. Example: when no service is found, the result is
			// ValidateAuthorization(Update, key, ServiceHelper.GetHttpHeaders()).
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Lets code that already holds a domain service run this check outside the framework's
		/// attribute pipeline. Calling it with no argument stores null, which sends the check to
		/// the headers from ServiceHelper.GetHttpHeaders.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			// Must be assigned before IsAuthorized runs, because the null context passed below
			// makes IsAuthorized read this field. The value stays stored after the call until the
			// next Authorize overwrites it.
			_domainService = domainService;
			// Passing a null context is what selects the stored service; the principal is null
			// too, since IsAuthorized ignores it.
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalRateioInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Same decision as the Rateio update check, except that callers without a secure service
		/// are validated for the Insert operation type.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			// If the framework's context holds no NotaFiscalSaidaDomainService, the as cast yields
			// null and the headers fall back to ServiceHelper.GetHttpHeaders. With a null context,
			// the field filled by Authorize is used instead.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// A secure service is allowed to insert without ValidateAuthorization ever being
			// consulted.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Holds the service handed to Authorize; read only on the null-context path of
		/// IsAuthorized.
		/// </summary>
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Example: Authorize(service) with service.IsSecure false returns
		/// ValidateAuthorization(Insert, key, service.Headers).
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			// The stored field is read by IsAuthorized because the context is null.
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalRateioDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Rateio delete check; the only difference from its sibling classes is the
		/// AuthorizationType.Delete used on the non-secure path.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			// Resolves the service from the framework context when one is given, else from the
			// field set by Authorize.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// With a non-null but non-secure service, its own Headers are passed on rather than
			// the current request's headers.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Stays null unless Authorize supplied a service, which routes header lookup to
		/// ServiceHelper.GetHttpHeaders.
		/// </summary>
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Example: Authorize() with no argument clears the field, so the check validates Delete
		/// against the HTTP headers from ServiceHelper.GetHttpHeaders.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			// Assigned first, since the call below reaches the service only through this field.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalRateioQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Rateio query check, validated with AuthorizationType.Query when the service is missing
		/// or not secure.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// Short-circuit evaluation keeps IsSecure from being read on a null service.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Written by Authorize, and left in place after the check returns.
		/// </summary>
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Example: Authorize(service) with service.IsSecure true returns Allowed without calling
		/// ValidateAuthorization.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim
} // END NAMESPACE

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalRelacionadaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Update check for the related-invoice entity group; its decision path matches the Rateio
		/// update check.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			// A context that cannot supply the service gives null here, and the header-based
			// validation then decides.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// Allowed is returned immediately for a secure service; every other case falls through
			// to ValidateAuthorization with Update.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Filled by Authorize before the check runs.
		/// </summary>
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Direct-call variant of the update check for this entity group.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			// Must precede the call below, because the null-context path reads only this field.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalRelacionadaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Insert check for the related-invoice group; non-secure callers are validated for
		/// AuthorizationType.Insert.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// A present service without IsSecure hands its Headers to ValidateAuthorization; an
			// absent one uses ServiceHelper.GetHttpHeaders.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Read only when IsAuthorized is given a null context.
		/// </summary>
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Example: Authorize() stores null, so the result is ValidateAuthorization(Insert, key,
		/// ServiceHelper.GetHttpHeaders()).
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalRelacionadaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Delete check for the related-invoice group.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			// Prefers the framework context's service; without a context, it uses the one stored
			// by Authorize.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// The IsSecure shortcut bypasses ValidateAuthorization entirely for secure services.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Set by Authorize; remains set after the check until Authorize is called again.
		/// </summary>
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Example: Authorize(service) with IsSecure false returns ValidateAuthorization(Delete,
		/// key, service.Headers).
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalRelacionadaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Query check for the related-invoice group, validated for AuthorizationType.Query on the
		/// non-secure path.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// Null service or IsSecure false both lead to the header-based validation.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Runs the query check directly with an optional service; omitting it means the request
		/// headers are used.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim
} // END NAMESPACE

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalRelacionadaItensUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Update check for the related-invoice items group; the same resolution and shortcut as
		/// the other update checks.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			// The as cast turns a service of another type, or none, into null.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// Secure services get Allowed; others get the ValidateAuthorization result for Update.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Source of the service when IsAuthorized runs with a null context.
		/// </summary>
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Example: Authorize() with no argument yields ValidateAuthorization(Update, key,
		/// ServiceHelper.GetHttpHeaders()).
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalRelacionadaItensInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Insert check for the related-invoice items group.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// When the service exists but is not secure, its Headers are used for the Insert
			// validation.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Assigned by Authorize before the check reads it.
		/// </summary>
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Direct-call entry; the stored service decides which headers reach ValidateAuthorization.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalRelacionadaItensDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Delete check for the related-invoice items group.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// Example: a secure service from the context returns Allowed; a missing one validates
			// Delete with the request headers.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Read only on the null-context path.
		/// </summary>
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Stores the optional service, then runs the check with no context.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalRelacionadaItensQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Query check for the related-invoice items group.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// IsSecure is read only after the null test, so a missing service cannot throw here.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Example: Authorize(service) with IsSecure true returns Allowed at once.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim
} // END NAMESPACE

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalSaidaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Update check for the invoice itself, validated for AuthorizationType.Update when not
		/// secure.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			// Falls back to the field set by Authorize when no context is given.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// Only a present service with IsSecure true skips ValidateAuthorization.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Holds the last service passed to Authorize.
		/// </summary>
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Example: Authorize() yields ValidateAuthorization(Update, key,
		/// ServiceHelper.GetHttpHeaders()).
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalSaidaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Insert check for the invoice itself.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// Non-secure or missing services go to ValidateAuthorization with Insert, passing
			// service Headers or the request headers respectively.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Sets the field first, since the null context makes IsAuthorized read it.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalSaidaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Delete check for the invoice itself.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// Example: a service with IsSecure false leads to ValidateAuthorization(Delete, key,
			// service.Headers).
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Direct-call delete check with an optional service.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalSaidaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Query check for the invoice itself.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// Allowed for a secure service; otherwise the Query validation decides.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Example: Authorize() stores null and so validates Query against
		/// ServiceHelper.GetHttpHeaders().
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim
} // END NAMESPACE

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalSaidaParcelaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Update check for the invoice installment group.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// A null service skips the IsSecure test and uses the request headers for the Update
			// validation.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Read only by the null-context path of IsAuthorized.
		/// </summary>
		private NotaFiscalSaidaDomainService _domainService = null;
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalSaidaParcelaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Insert check for the invoice installment group.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// Example: a secure service from the context returns Allowed without consulting
			// ValidateAuthorization.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Stores the service, then evaluates the Insert check against it.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim


	// CUSTOM CLASS-LEVEL-ATTRIBUTE ini
	public class LnfNotaFiscalSaidaParcelaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
		/// <summary>
		/// Delete check for the invoice installment group, validated for AuthorizationType.Delete
		/// when not secure.
		/// </summary>
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NotaFiscalSaidaDomainService)) as NotaFiscalSaidaDomainService;
			// Headers come from the service when present, else from ServiceHelper.GetHttpHeaders.
			if (domainService != null && domainService.IsSecure) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			else return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.NotaFiscalSaida#Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Replaced on each Authorize call.
		/// </summary>
		private NotaFiscalSaidaDomainService _domainService = null;
		/// <summary>
		/// Example: Authorize(service) with IsSecure false returns ValidateAuthorization(Delete,
		/// key, service.Headers).
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(NotaFiscalSaidaDomainService domainService = null) {
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	// CUSTOM CLASS-LEVEL-ATTRIBUTE fim
} // END NAMESPACE
