/*
 * Authorization checks for one entity, split into four attribute classes that differ only in the
 * operation type they pass on: update, insert, delete and query. Each check first picks a domain
 * service, either from the authorization context it is run with or from the one its own Authorize
 * method stored. A service whose IsSecure flag is set is allowed at once. Otherwise the decision
 * goes to BeltaroAutorization.ValidateAuthorization with the operation type, a fixed entity key
 * and a set of headers. Calling Authorize stores its argument and then runs the check with no
 * context, so that stored service is the one used.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.MercadoriaEmTransito
{
	public  class LnfNotaFiscalEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MercadoriaEmTransitoDomainService)) as MercadoriaEmTransitoDomainService;			

			// The IsSecure shortcut returns Allowed without consulting the shared validator, and
			// it is the only path in this method that skips the header-based check.
			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			// Headers come from the service when one was found, else from
			// ServiceHelper.GetHttpHeaders. A context holding no service of this type also ends up
			// here, because the as cast yields null.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MercadoriaEmTransito#Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Passing no argument stores null, so the check falls back to ServiceHelper headers. The
		/// field is not cleared afterwards, so a later context-less check by the same instance
		/// still sees this value.
		/// </summary>
		public AuthorizationResult Authorize(MercadoriaEmTransitoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization
		/// context.
		/// </summary>
		private MercadoriaEmTransitoDomainService _domainService = null;
	}

	/// <summary>
	/// Same flow as the update check, but it validates AuthorizationType.Insert.
	/// </summary>
	public  class LnfNotaFiscalEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MercadoriaEmTransitoDomainService)) as MercadoriaEmTransitoDomainService;			

			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MercadoriaEmTransito#Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MercadoriaEmTransitoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		private MercadoriaEmTransitoDomainService _domainService = null;
	}

	/// <summary>
	/// Same flow as the update check, but it validates AuthorizationType.Delete.
	/// </summary>
	public  class LnfNotaFiscalEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MercadoriaEmTransitoDomainService)) as MercadoriaEmTransitoDomainService;			

			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MercadoriaEmTransito#Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MercadoriaEmTransitoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		private MercadoriaEmTransitoDomainService _domainService = null;
	}

	/// <summary>
	/// Same flow as the update check, but it validates AuthorizationType.Query.
	/// </summary>
	public  class LnfNotaFiscalEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MercadoriaEmTransitoDomainService)) as MercadoriaEmTransitoDomainService;			

			if (domainService != null && domainService.IsSecure) return AuthorizationResult.Allowed;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MercadoriaEmTransito#Beltaro.Adm.NF.BV.MercadoriaEmTransito.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(MercadoriaEmTransitoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
		private MercadoriaEmTransitoDomainService _domainService = null;
	}

}
