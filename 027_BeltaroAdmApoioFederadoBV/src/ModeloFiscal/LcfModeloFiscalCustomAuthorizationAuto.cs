/*
 * Four authorization attributes for LcfModeloFiscal, one each for Update, Insert, Delete and
 * Query, run the same logic and differ only in the AuthorizationType they pass. Each one first
 * looks for a ModeloFiscalDomainService. When an authorization context is supplied, the service
 * comes from the context; otherwise it comes from the field set by Authorize. A service whose
 * IsSecure is true is allowed at once. Otherwise BeltaroAutorization.ValidateAuthorization
 * decides, using the operation, a fixed resource path and headers taken from the service or, when
 * there is none, from ServiceHelper.GetHttpHeaders. Authorize lets code run the check directly: it
 * stores the service and then calls IsAuthorized with null arguments.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal
{
	/// <summary>
	/// Class LcfModeloFiscalUpdateCustomAuthorizationAutoAttribute
	/// </summary>
	public class LcfModeloFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The principal argument is never read; the decision rests only on the domain service and
		/// the headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// With a non-null context the stored field is ignored. If the context yields no
			// ModeloFiscalDomainService, the cast gives null and the header fallback below
			// applies.
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ModeloFiscalDomainService)) as ModeloFiscalDomainService;

			// An IsSecure service bypasses ValidateAuthorization entirely.
			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			// The path string joins assembly, namespace and class with '#'; the headers come from
			// the service when present, otherwise from the current request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal#Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.LcfModeloFiscal", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Calling with no argument stores null, so the check then falls back to request headers.
		/// </summary>
		public AuthorizationResult Authorize(ModeloFiscalDomainService domainService = null)
		{
			// Stored on the instance and read by IsAuthorized because the context passed next is
			// null. It persists until the next Authorize call.
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}

		/// <summary>
		/// Set only by Authorize and read only when IsAuthorized gets a null context.
		/// </summary>
		private ModeloFiscalDomainService _domainService = null;

	}

	/// <summary>
	/// Class LcfModeloFiscalInsertCustomAuthorizationAutoAttribute
	/// </summary>
	public class LcfModeloFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same flow as the Update attribute, passing AuthorizationType.Insert.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ModeloFiscalDomainService)) as ModeloFiscalDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal#Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.LcfModeloFiscal", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ModeloFiscalDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}

		private ModeloFiscalDomainService _domainService = null;

	}

	/// <summary>
	/// Class LcfModeloFiscalDeleteCustomAuthorizationAutoAttribute
	/// </summary>
	public class LcfModeloFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same flow, passing AuthorizationType.Delete.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ModeloFiscalDomainService)) as ModeloFiscalDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal#Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.LcfModeloFiscal", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ModeloFiscalDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}

		private ModeloFiscalDomainService _domainService = null;

	}

	/// <summary>
	/// Class LcfModeloFiscalQueryCustomAuthorizationAutoAttribute
	/// </summary>
	public class LcfModeloFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same flow, passing AuthorizationType.Query, used for read access.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ModeloFiscalDomainService)) as ModeloFiscalDomainService;

			if (domainService != null && domainService.IsSecure)
				return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal#Beltaro.Adm.Apoio.Federado.BV.ModeloFiscal.LcfModeloFiscal", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(ModeloFiscalDomainService domainService = null)
		{
			this._domainService = domainService;

			return this.IsAuthorized(null, null);
		}

		private ModeloFiscalDomainService _domainService = null;

	}

}
