/*
 * Twenty authorization attributes control update, insert, delete and query operations for related
 * records handled by CadastroPfjDomainService, one class for each record kind and operation. Every
 * class runs the same check. IsAuthorized takes the domain service from the authorization context,
 * or, when called through Authorize, from a field Authorize has just set. A service with IsSecure
 * set is allowed at once; otherwise BeltaroAutorization.ValidateAuthorization decides from an
 * operation type, a '#'-joined resource key and request headers. The headers come from the service
 * when one was found, else from ServiceHelper.GetHttpHeaders.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using System.Linq;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
	/// <summary>
	/// Checks Update permission for electronic-address records of a carrier, against the
	/// TbcTransportadora resource key, which is shared with the TbcPfjTelefoneTransportadora
	/// classes below.
	/// </summary>
	public class TbcPfjEndEletronicoTransportadoraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		/// <summary>
		/// Two callers reach this method: the framework, which passes a real authorization context,
		/// and Authorize, which passes null for both arguments so the stored field is used instead.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			// A null service skips this shortcut and falls through to the full check; so does a
			// context holding an object of another type, because the 'as' cast yields null.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Worked case: Authorize() with no argument leaves the field null, so this call
			// becomes ValidateAuthorization(Update, key, ServiceHelper.GetHttpHeaders()) and its
			// result is returned unchanged.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Update,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// The field keeps this value until the next Authorize call on the same instance, and
			// passing null clears whatever an earlier call stored.
			_domainService = domainService;
			// A null context is what makes IsAuthorized read the field just set; calling
			// IsAuthorized this way without first setting the field would use a stale service.
			return this.IsAuthorized(null, null);
		}

		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Insert check for carrier electronic addresses, using the same TbcTransportadora resource key
	/// as the Update class above and differing only in the operation type.
	/// </summary>
	public class TbcPfjEndEletronicoTransportadoraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// Same source rule as the other classes: the context's service wins when a context
			// exists, and the field is consulted only when the context is null.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Only reached when no secure service is available; the result of
			// ValidateAuthorization is returned as is, with no further handling here.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Insert,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Overwrites any service stored by a previous call, so each Authorize call decides
			// only from its own argument.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		/// <summary>
		/// Holds the service handed to Authorize; starts null, which sends the check to the HTTP
		/// headers from ServiceHelper.
		/// </summary>
		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Delete check for carrier electronic addresses against the TbcTransportadora resource key.
	/// </summary>
	public class TbcPfjEndEletronicoTransportadoraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// With a context whose service lookup returns nothing, domainService stays null and
			// the check ends in ValidateAuthorization with ServiceHelper headers.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// AuthorizationType.Delete is the only thing separating this call from the Insert and
			// Update variants for the same resource.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Delete,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Stores the argument before the check runs, because IsAuthorized with a null context
			// has no other way to receive the service.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Query check for carrier electronic addresses; queries map to AuthorizationType.Select, not
	/// to a separate query type.
	/// </summary>
	public class TbcPfjEndEletronicoTransportadoraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The same two-way source choice as every other class: the context's service when
			// there is a context, the stored field otherwise.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Select is passed for reads, so permission is granted per resource key and per read
			// or write kind.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Select,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Authorize(service) with IsSecure true returns Allowed without calling
			// ValidateAuthorization at all.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Update check for address records; its resource key is TbcFilial, the same key used by the
	/// TbcPfjTelefone classes, so one permission setting covers both.
	/// </summary>
	public class TbcPfjEnderecoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// Falls back to the field only for direct Authorize calls; framework calls always
			// carry a context and ignore the field.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// The key joins three '#'-separated parts: assembly, namespace and full type name of
			// the resource, here TbcFilial.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Update,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Same contract as the other Authorize methods: set the field, then run the
			// context-free check.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Insert check for address records against the TbcFilial resource key.
	/// </summary>
	public class TbcPfjEnderecoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// A service found here also supplies the Headers passed on below, so the headers and
			// the IsSecure flag come from the same object.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Reached with domainService non-null but not secure, headers come from
			// domainService.Headers rather than ServiceHelper.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Insert,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Passing no argument defaults to null, which makes the check rely on
			// ServiceHelper.GetHttpHeaders.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Delete check for address records against the TbcFilial resource key.
	/// </summary>
	public class TbcPfjEnderecoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// Worked case: a context holding a CadastroPfjDomainService with IsSecure false leads
			// to ValidateAuthorization(Delete, TbcFilial key, that service's Headers).
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Returns whatever ValidateAuthorization decides; no result is cached, so each call
			// validates again.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Delete,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// The stored service is per attribute instance, not per request, and is replaced on
			// every call.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Query check for address records, mapped to AuthorizationType.Select on the TbcFilial
	/// resource key.
	/// </summary>
	public class TbcPfjEnderecoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// Context first, field second; the field is never read when a context is supplied.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Select on TbcFilial here is the same permission the TbcPfjTelefoneQuery class below
			// asks for.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Select,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// A secure service passed here makes the query allowed regardless of what the headers
			// would say.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Update check for phone records; like the address classes, it validates against the TbcFilial
	/// resource key.
	/// </summary>
	public class TbcPfjTelefoneUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The 'as' cast means a context whose service is of another type is treated like no
			// service at all.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Same key and operation as TbcPfjEnderecoUpdate above, so both attributes succeed or
			// fail together for a given set of headers.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Update,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Sets the service for this check only in the sense that the next Authorize call will
			// replace it.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Insert check for phone records against the TbcFilial resource key.
	/// </summary>
	public class TbcPfjTelefoneInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// When called from Authorize, the context is null and the service is exactly the
			// argument Authorize received.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Headers decide the outcome when no secure service is present: the service's own
			// Headers if there is a service, otherwise ServiceHelper's.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Insert,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Field first, then check: reversing these two steps would run the check with the
			// previous call's service.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Delete check for phone records against the TbcFilial resource key.
	/// </summary>
	public class TbcPfjTelefoneDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// Same source rule as the rest of the file; only the operation type and key below
			// differ between classes.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Delete on TbcFilial, matching the address Delete class above.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Delete,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Leaves the argument in the field after returning; nothing resets it to null.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Query check for phone records, mapped to Select on the TbcFilial resource key.
	/// </summary>
	public class TbcPfjTelefoneQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// No service means no IsSecure shortcut, so reads without a context or stored service
			// always go through ValidateAuthorization.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Select is the read permission asked of the authorization helper for this resource.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Select,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcFilial",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Direct entry point for code that has a service instance instead of an authorization
			// context.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Update check for supplier phone records, validated against the TbcFornecedor resource key,
	/// the only key of that kind in this file.
	/// </summary>
	public class TbcPfjTelefoneFornecedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// Picks the service as in every other class: from the context, or from the field when
			// the context is null.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Differs from the TbcPfjTelefone classes only in the resource key, which names
			// TbcFornecedor instead of TbcFilial.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Update,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Stores the service so the context-free call below can use its IsSecure flag and
			// Headers.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Insert check for supplier phone records against the TbcFornecedor resource key.
	/// </summary>
	public class TbcPfjTelefoneFornecedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// When the context's lookup finds no service, the stored field is not tried; it is
			// used only when the context itself is null.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Insert on TbcFornecedor, with headers from the service when present and from
			// ServiceHelper otherwise.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Insert,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Any earlier stored service is discarded here, even when the new argument is null.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Delete check for supplier phone records against the TbcFornecedor resource key.
	/// </summary>
	public class TbcPfjTelefoneFornecedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// A secure service from either source ends the check with Allowed on the next line.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Delete is the only operation type here; the key matches the other three
			// TbcFornecedor classes.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Delete,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Overwrites the field first, so the check below sees the service passed to this call.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Query check for supplier phone records, mapped to Select on the TbcFornecedor resource key.
	/// </summary>
	public class TbcPfjTelefoneFornecedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// Same context-or-field selection as the other nineteen classes in this file.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Select on TbcFornecedor is the read permission for supplier phone records.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Select,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcFornecedor",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Calling with no argument makes the result depend only on
			// ServiceHelper.GetHttpHeaders and the resource key.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Update check for carrier phone records; it shares the TbcTransportadora key and the Update
	/// operation with the first class in the file.
	/// </summary>
	public class TbcPfjTelefoneTransportadoraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// Context first, stored field second, exactly as in the electronic-address classes for
			// carriers.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Because key and operation match TbcPfjEndEletronicoTransportadoraUpdate, both
			// attributes reach the same ValidateAuthorization decision for the same headers.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Update,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Sets the service that the context-free check will read right after.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Insert check for carrier phone records against the TbcTransportadora resource key.
	/// </summary>
	public class TbcPfjTelefoneTransportadoraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The cast yields null for a missing or differently typed service, which leads to the
			// ServiceHelper headers below.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Insert on TbcTransportadora, the same request the carrier electronic-address Insert
			// class makes.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Insert,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Replaces the stored service on every call, null included.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Delete check for carrier phone records against the TbcTransportadora resource key.
	/// </summary>
	public class TbcPfjTelefoneTransportadoraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// An IsSecure service skips the header-based check completely.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Delete on TbcTransportadora, shared with the carrier electronic-address Delete
			// class.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Delete,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Stores the argument before the check so IsAuthorized can find it through the
			// null-context path.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		private CadastroPfjDomainService _domainService = null;
	}
	/// <summary>
	/// Query check for carrier phone records, mapped to Select on the TbcTransportadora resource
	/// key.
	/// </summary>
	public class TbcPfjTelefoneTransportadoraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{ 
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// Same selection rule as above; a context always takes precedence over the stored
			// field.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroPfjDomainService)) as CadastroPfjDomainService;
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			// Select on TbcTransportadora is the read permission asked for carrier phone records.
			return BeltaroAutorization.ValidateAuthorization(
				 Beltaro.Tools.AuthorizationType.Select,
				 "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroPfj#"+"Beltaro.CadastroBase.BV.CadastroPfj.TbcTransportadora",
				 domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		///	Authorization verification.
		/// </summary>
		/// <returns>The result of the authorization check.</returns>
		public AuthorizationResult Authorize(CadastroPfjDomainService domainService = null)
		{
			// Direct-call entry point: sets the field, then runs the same check the framework runs
			// with a context.
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}

		/// <summary>
		/// Starts null and changes only through Authorize; the framework path never writes to it.
		/// </summary>
		private CadastroPfjDomainService _domainService = null;
	}
}
