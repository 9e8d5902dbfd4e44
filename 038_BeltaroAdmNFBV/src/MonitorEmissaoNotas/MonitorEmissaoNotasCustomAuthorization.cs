/*
 * Eight authorization attributes follow one pattern, and each pairs a fixed resource string with
 * one AuthorizationType. Each first resolves a MonitorEmissaoNotasDomainService, either from the
 * framework's authorization context or from the _domainService field that Authorize fills in
 * before it calls IsAuthorized with a null context. A found service whose IsSecure is true gets
 * Allowed at once. Otherwise BeltaroAutorization.ValidateAuthorization receives the operation
 * type, the resource string and a set of HTTP headers, and its result is returned. The classes
 * differ only in the AuthorizationType they pass, and all eight pass the same resource string.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.NF.BV.MonitorEmissaoNotas
{
	/// <summary>
	/// Decides whether an update of invoice log records is allowed. It allows the call outright
	/// when the domain service reports IsSecure. Otherwise it returns whatever
	/// BeltaroAutorization.ValidateAuthorization gives for the Update type and the resource key
	/// below.
	/// </summary>
	public class LnfNotaFiscalLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		private MonitorEmissaoNotasDomainService _domainService = null;

		/// <summary>
		/// The service is fetched with an as cast, so a missing or differently typed service
		/// becomes null instead of throwing. A null service skips the IsSecure test and sends
		/// ServiceHelper.GetHttpHeaders(). A non-secure service sends its own Headers. Example:
		/// Authorize() with no argument ends in ValidateAuthorization(Update, resource string,
		/// ServiceHelper.GetHttpHeaders()).
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Recuperando o service do contexto
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorEmissaoNotasDomainService)) as MonitorEmissaoNotasDomainService;

			//Caso o service seja seguro

			return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorEmissaoNotas#Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Runs the same check from code outside the RIA pipeline.
		/// </summary>
		public AuthorizationResult Authorize(MonitorEmissaoNotasDomainService domainService = null)
		{
			// This store must happen before the call below, because IsAuthorized reads the field
			// only when its context argument is null. Passing no argument stores null and so
			// clears any service left by an earlier call.
			_domainService = domainService;
			// IsAuthorized never reads the principal, so null is passed for it. The null context
			// is what selects the stored field.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Same flow as the Update attribute above, asking ValidateAuthorization about
	/// AuthorizationType.Insert.
	/// </summary>
	public class LnfNotaFiscalLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		private MonitorEmissaoNotasDomainService _domainService = null;

		/// <summary>
		/// A non-null context from the pipeline decides the service on its own, and the stored
		/// field is ignored in that case.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Recuperando o service do contexto
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorEmissaoNotasDomainService)) as MonitorEmissaoNotasDomainService;

			//Caso o service seja seguro

			return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorEmissaoNotas#Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the given service and reruns the check with no context. A service with IsSecure
		/// true returns Allowed without ValidateAuthorization being called.
		/// </summary>
		public AuthorizationResult Authorize(MonitorEmissaoNotasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete counterpart with the identical flow.
	/// </summary>
	public class LnfNotaFiscalLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Only Authorize writes this field, so it keeps its value after Authorize returns until
		/// the next Authorize call replaces it.
		/// </summary>
		private MonitorEmissaoNotasDomainService _domainService = null;

		/// <summary>
		/// When no service is resolved, the headers come from ServiceHelper.GetHttpHeaders() rather
		/// than from a service instance.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Recuperando o service do contexto
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorEmissaoNotasDomainService)) as MonitorEmissaoNotasDomainService;

			//Caso o service seja seguro

			return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorEmissaoNotas#Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MonitorEmissaoNotasDomainService domainService = null)
		{
			// Overwritten on every call, so no service from an earlier call carries into this
			// check.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query operations are checked as AuthorizationType.View.
	/// </summary>
	public class LnfNotaFiscalLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MonitorEmissaoNotasDomainService _domainService = null;

		/// <summary>
		/// Allowed comes from this method itself only when a secure service is found. Every other
		/// case is left entirely to ValidateAuthorization.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Recuperando o service do contexto
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorEmissaoNotasDomainService)) as MonitorEmissaoNotasDomainService;

			//Caso o service seja seguro

			return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.View, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorEmissaoNotas#Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MonitorEmissaoNotasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Passes Update with the same resource string as the Log Update attribute, so both give the
	/// same result for the same service and headers.
	/// </summary>
	public class LnfNotaFiscalXmlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MonitorEmissaoNotasDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Recuperando o service do contexto
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorEmissaoNotasDomainService)) as MonitorEmissaoNotasDomainService;

			//Caso o service seja seguro

			return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorEmissaoNotas#Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MonitorEmissaoNotasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check on the same resource string; only the type argument differs from the Update
	/// attribute above.
	/// </summary>
	public class LnfNotaFiscalXmlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MonitorEmissaoNotasDomainService _domainService = null;

		/// <summary>
		/// Example: a context whose service has IsSecure false sends that service's Headers along
		/// with Insert and the resource string.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Recuperando o service do contexto
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorEmissaoNotasDomainService)) as MonitorEmissaoNotasDomainService;

			//Caso o service seja seguro

			return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorEmissaoNotas#Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MonitorEmissaoNotasDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check, where a secure service bypasses ValidateAuthorization just as for the other
	/// operations.
	/// </summary>
	public class LnfNotaFiscalXmlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MonitorEmissaoNotasDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Recuperando o service do contexto
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorEmissaoNotasDomainService)) as MonitorEmissaoNotasDomainService;

			//Caso o service seja seguro

			return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorEmissaoNotas#Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MonitorEmissaoNotasDomainService domainService = null)
		{
			// An omitted argument stores null, which forces the ServiceHelper.GetHttpHeaders()
			// path in IsAuthorized.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// View check used for queries on the same resource string.
	/// </summary>
	public class LnfNotaFiscalXmlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MonitorEmissaoNotasDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Recuperando o service do contexto
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorEmissaoNotasDomainService)) as MonitorEmissaoNotasDomainService;

			//Caso o service seja seguro

			return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.View, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorEmissaoNotas#Beltaro.Adm.NF.BV.MonitorEmissaoNotas.LnfNotaFiscalXml",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MonitorEmissaoNotasDomainService domainService = null)
		{
			// Set before the call so that IsAuthorized, given a null context, reads this service.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
