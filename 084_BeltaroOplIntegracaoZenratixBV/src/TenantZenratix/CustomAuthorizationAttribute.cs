/*
 * Decides whether a caller may insert, update, delete or query each kind of tenant record, with
 * one AuthorizationAttribute subclass per record kind and action. Every class follows one path. It
 * finds a TenantZenratixDomainService and lets the call through at once if that service reports
 * IsSecure. Otherwise it passes an action type, a '#'-separated resource key and a set of HTTP
 * headers to BeltaroAutorization.ValidateAuthorization and returns that result unchanged. The
 * service comes either from the framework's AuthorizationContext or through the public Authorize
 * method, which stores it in a per-instance field before calling IsAuthorized with a null context.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
	/// <summary>
	/// Insert check for AtributoDefinicao_Leitura. It asks about the LjvZenratixTenantMain resource,
	/// so this right always matches the one for adding the main tenant record. The other checks in
	/// this file follow the same steps and differ only in action and resource key.
	/// </summary>
	public class LjvZenratixTenantAtributoDefinicao_LeituraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Authorize replaces it with whatever it is given, even null.
		/// </summary>
		private TenantZenratixDomainService _domainService = null;

		/// <summary>
		/// Decides in two steps. For example, if the context yields a service whose IsSecure is
		/// true, the result is Allowed and the validator is never called. The same service with
		/// IsSecure false sends InsertValidation and that service's Headers to the validator. The
		/// principal argument is not read, so who the caller is reaches the validator only through
		/// the headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			// The service comes from this check's own context; without a context (as from
 			// Authorize) the one Authorize stored is used.
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            // IsSecure is read only after the null test, so a missing service does not throw here;
            // it falls through to the validator instead.
            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// When no service was found, the headers come from ServiceHelper.GetHttpHeaders()
			// instead of domainService.Headers, so a null service still gets a decision. The key
			// has three '#'-separated parts, and its last part is the full type name of the
			// resource being checked.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.InsertValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Entry point for code that runs the check directly rather than through the attribute
		/// pipeline. Passing null, the default, makes the validator use
		/// ServiceHelper.GetHttpHeaders(). Passing a service whose IsSecure is true returns
		/// Allowed.
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			// Because the context passed below is null, no lookup replaces it, so the result
			// depends only on this argument.
			_domainService = domainService;
			// The field keeps this value after the call returns, so a later IsAuthorized call on
			// this instance with a null context sees the same service.
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Delete check for AtributoDefinicao_Leitura. Like the Insert check, it is decided against the
	/// LjvZenratixTenantMain resource.
	/// </summary>
	public class LjvZenratixTenantAtributoDefinicao_LeituraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service handed to Authorize; IsAuthorized reads it only when it is called
		/// without a context.
		/// </summary>
		private TenantZenratixDomainService _domainService = null;

		/// <summary>
		/// Same two-step decision as the Insert check, but it asks for DeleteValidation.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			// If the context holds no TenantZenratixDomainService, the 'as' cast yields null and
 			// the check goes on with HTTP headers. The stored field is not used as a fallback on
 			// this path.
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// Deletes here are judged by the same LjvZenratixTenantMain key that the Gpecon delete
			// check uses, so both ask the validator the same question for the same headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.DeleteValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// For example, Authorize() with no argument stores null, skips the IsSecure shortcut and
		/// asks DeleteValidation using ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			// The null context is what routes IsAuthorized to the field just written instead of a
			// GetService lookup.
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Query check for AtributoDefinicao_Leitura. Reads map to SelectValidation on the
	/// LjvZenratixTenantMain resource.
	/// </summary>
	public class LjvZenratixTenantAtributoDefinicao_LeituraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Written by each Authorize call, including with null, so it reflects only the most recent
		/// call on this instance.
		/// </summary>
		private TenantZenratixDomainService _domainService = null;

		/// <summary>
		/// Read check: a secure service is allowed at once, and every other case is decided by
		/// SelectValidation on the main-record key.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			// A non-null context wins even when a service was stored earlier by Authorize; the two
 			// sources are never combined.
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// The validator's result is returned as is, with no default or fallback added here, so
			// a refusal from it is final for this check.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.SelectValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Lets a caller that already holds the domain service reuse its Headers instead of the
		/// ambient request headers.
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
}

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
	/// <summary>
	/// Update check for LjvZenratixTenantAutenticacao (login data). Its key names the
	/// LjvZenratixTenantAutenticacao type, so these rights are granted apart from the main record's.
	/// </summary>
	public class LjvZenratixTenantAutenticacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Starts null; only Authorize writes it, and IsAuthorized reads it only on its
		/// null-context path.
		/// </summary>
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			// The service is looked up fresh from each non-null context, so one left by an earlier
 			// Authorize call on this instance has no effect on a framework-driven check.
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            // A secure service skips the key check entirely, for login data as for every other
            // record kind in this file.
            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// UpdateValidation on the LjvZenratixTenantAutenticacao key. The three checks below use
			// the same key, so only the action type differs.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.UpdateValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAutenticacao", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// For example, Authorize(service) with service.IsSecure false leads to UpdateValidation on
		/// the LjvZenratixTenantAutenticacao key, with service.Headers as the request headers.
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Insert check for LjvZenratixTenantAutenticacao, asked as InsertValidation on that type's key.
	/// </summary>
	public class LjvZenratixTenantAutenticacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			// With a context present, the result depends on what that context supplies and not on
 			// any earlier Authorize call.
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// Same action as the AtributoDefinicao_Leitura Insert check but a different key, so a
			// caller can pass one and be refused by the other.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.InsertValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAutenticacao", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Calling with no argument clears any service stored by an earlier call, because the
		/// default null is written to the field.
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Delete check for LjvZenratixTenantAutenticacao, asked as DeleteValidation on that type's key.
	/// </summary>
	public class LjvZenratixTenantAutenticacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            // Both parts of the condition matter: a null service, or one with IsSecure false, goes
            // on to the validator.
            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// The headers decide the outcome here. A service's Headers are preferred, and the
			// ambient request headers from ServiceHelper are used only when no service is at hand.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.DeleteValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAutenticacao", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Returns the same AuthorizationResult type the framework receives, so a direct caller can
		/// treat it as a framework result.
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Query check for LjvZenratixTenantAutenticacao. Reads map to SelectValidation on that type's
	/// key.
	/// </summary>
	public class LjvZenratixTenantAutenticacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// Reading login data needs SelectValidation on this key; holding the main-record query
			// right does not cover it.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.SelectValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAutenticacao", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Example: Authorize(null) asks SelectValidation on the LjvZenratixTenantAutenticacao key
		/// with ServiceHelper.GetHttpHeaders() as the headers.
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
}

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
	/// <summary>
	/// Update check for LjvZenratixTenantConexao (connections). Its key names the
	/// LjvZenratixTenantConexao type, so these rights are separate from the main record and from
	/// login data.
	/// </summary>
	public class LjvZenratixTenantConexaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Per-instance state shared between Authorize and IsAuthorized; the field is never cleared
		/// after a check.
		/// </summary>
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			// The 'as' cast turns a wrongly typed or absent service into null instead of throwing.
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// UpdateValidation on the LjvZenratixTenantConexao key. The Insert, Delete and Query
			// checks below use the same key, so only the action type differs.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.UpdateValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantConexao", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the argument first, because IsAuthorized, given a null context, reads the field
		/// rather than a parameter.
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Insert check for LjvZenratixTenantConexao, asked as InsertValidation on that type's key.
	/// </summary>
	public class LjvZenratixTenantConexaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			// Same lookup as the other checks; without a context, the value last given to
 			// Authorize on this instance is used.
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// For example, a context with no service means the validator gets InsertValidation,
			// this key and ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.InsertValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantConexao", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Delete check for LjvZenratixTenantConexao, asked as DeleteValidation on that type's key.
	/// </summary>
	public class LjvZenratixTenantConexaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			// When the lookup finds nothing, headers still reach the validator through
 			// ServiceHelper.GetHttpHeaders().
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// Connection deletes are checked against their own type key, so main-record delete
			// rights do not grant them.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.DeleteValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantConexao", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Query check for LjvZenratixTenantConexao. Reads map to SelectValidation on that type's key.
	/// </summary>
	public class LjvZenratixTenantConexaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// SelectValidation on the LjvZenratixTenantConexao key: reading connections is a right
			// apart from reading the main record.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.SelectValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantConexao", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Returns the validator's decision unless the given service is secure, in which case it
		/// returns Allowed with no key check.
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
}

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
	/// <summary>
	/// Update check for LjvZenratixTenantConfig (settings). Its key names the LjvZenratixTenantConfig
	/// type, so these rights are separate from the other tenant records.
	/// </summary>
	public class LjvZenratixTenantConfigUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Only Authorize assigns this field, and only the null-context path of IsAuthorized reads
		/// it.
		/// </summary>
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            // The secure shortcut means changes to settings through a service with IsSecure true
            // are never checked against the LjvZenratixTenantConfig key.
            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// UpdateValidation on the LjvZenratixTenantConfig key. The three checks below share
			// this key and differ only in action type.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.UpdateValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantConfig", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Example: a service with IsSecure false leads to UpdateValidation with that service's
		/// Headers.
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Insert check for LjvZenratixTenantConfig, asked as InsertValidation on that type's key.
	/// </summary>
	public class LjvZenratixTenantConfigInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// InsertValidation on the settings key; the result goes back to the caller without
			// change.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.InsertValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantConfig", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Delete check for LjvZenratixTenantConfig, asked as DeleteValidation on that type's key.
	/// </summary>
	public class LjvZenratixTenantConfigDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// DeleteValidation on the LjvZenratixTenantConfig key, separate from the delete rights
			// of the other record kinds.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.DeleteValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantConfig", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Direct callers get the same decision the framework would, apart from where the service
		/// comes from.
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Query check for LjvZenratixTenantConfig. Reads map to SelectValidation on that type's key.
	/// </summary>
	public class LjvZenratixTenantConfigQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// Reads of settings are checked on their own key, so a caller may read connections but
			// be refused settings.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.SelectValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantConfig", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Passing the service lets the check use its Headers; without it, the ambient request
		/// headers are used.
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
}

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
	/// <summary>
	/// Update check for Gpecon. Its key names LjvZenratixTenantMain, not a Gpecon type, so whoever
	/// may change the main tenant record may also change these.
	/// </summary>
	public class LjvZenratixTenantGpeconUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the last service given to Authorize; the framework path with a context ignores it.
		/// </summary>
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// UpdateValidation on the LjvZenratixTenantMain key, so a caller granted main-record
			// updates passes this check with the same headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.UpdateValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Example: Authorize(service) with service.IsSecure true returns Allowed and never calls
		/// the validator.
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Insert check for Gpecon, decided as InsertValidation on the LjvZenratixTenantMain key.
	/// </summary>
	public class LjvZenratixTenantGpeconInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// Same action and key as the AtributoDefinicao_Leitura Insert check, so those two
			// checks ask the validator the same question.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.InsertValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Delete check for Gpecon, decided as DeleteValidation on the LjvZenratixTenantMain key.
	/// </summary>
	public class LjvZenratixTenantGpeconDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// DeleteValidation on the main key, the same call made by the
			// AtributoDefinicao_Leitura Delete check.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.DeleteValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Query check for Gpecon. Reads map to SelectValidation on the LjvZenratixTenantMain key, the
	/// same right as the AtributoDefinicao_Leitura query check.
	/// </summary>
	public class LjvZenratixTenantGpeconQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private TenantZenratixDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
 			// As in every check in this file, the context lookup comes first and the stored field
 			// is used only when the context is null.
 			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TenantZenratixDomainService)) as TenantZenratixDomainService;

            if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;
			
			// The headers come from the service when one was found and otherwise from
			// ServiceHelper.GetHttpHeaders(), so one caller can get different answers with and
			// without a service.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.SelectValidation, 
                                                     "Beltaro.Opl.Integracao.Zenratix.BV#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain", 
                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Setting the field and then calling IsAuthorized(null, null) is the order the lookup
		/// needs; reversing the two steps would check against the previously stored service.
		/// </summary>
		public AuthorizationResult Authorize(TenantZenratixDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
