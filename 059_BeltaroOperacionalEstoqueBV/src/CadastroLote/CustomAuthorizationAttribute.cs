/*
 * Four WCF RIA Services authorization attributes gate update, insert, delete and query operations
 * on the StkLote entity, differing only in the operation type they check. Each IsAuthorized
 * resolves a CadastroLoteDomainService, allows the call outright when that service reports
 * IsSecure, and otherwise delegates to BeltaroAutorization.ValidateAuthorization with the
 * operation type, a fixed resource key and request headers. Authorize lets code call the check
 * directly: it stores the service in a field, then calls IsAuthorized with a null context so that
 * stored service is picked up.
 */
#region Imports

using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

#endregion

namespace Beltaro.Operacional.Estoque.BV.CadastroLote
{
	public class StkLoteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        // The service comes from this check's own context; without a context (as from
	        // Authorize) the one Authorize stored is used.
	        var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroLoteDomainService)) as CadastroLoteDomainService;
			// Only a resolved service with IsSecure true short-circuits; a null service or
			// IsSecure false both fall through to the external check.
			if (domainService != null)
				if (domainService.IsSecure)
					return AuthorizationResult.Allowed;

			// Headers come from the service when one was resolved, else from
			// ServiceHelper.GetHttpHeaders. The resource key joins assembly, namespace and entity
			// names with '#', identical across all four classes.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.CadastroLote#Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
        /// <summary>
        /// Set by Authorize and left in place afterwards, so any later IsAuthorized call with a
        /// null context reuses the last service stored.
        /// </summary>
        private CadastroLoteDomainService _domainService = null;

		#region Public Methods

		/// <summary>
		/// The principal passed on is null and IsAuthorized never reads it; calling with no
		/// argument makes the check use GetHttpHeaders.
		/// </summary>
		public AuthorizationResult Authorize(CadastroLoteDomainService domainService = null)
		{
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}

		#endregion
	}
}

namespace Beltaro.Operacional.Estoque.BV.CadastroLote
{
	public class StkLoteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroLoteDomainService)) as CadastroLoteDomainService;
			if (domainService != null)
				if (domainService.IsSecure)
					return AuthorizationResult.Allowed;

			// Same flow as the update attribute; only AuthorizationType.Insert differs.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.CadastroLote#Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
        private CadastroLoteDomainService _domainService = null;

		#region Public Methods

		public AuthorizationResult Authorize(CadastroLoteDomainService domainService = null)
		{
			// Each call overwrites the stored service, including with null.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}

		#endregion
	}
}

namespace Beltaro.Operacional.Estoque.BV.CadastroLote
{
	public class StkLoteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroLoteDomainService)) as CadastroLoteDomainService;
			if (domainService != null)
				if (domainService.IsSecure)
					return AuthorizationResult.Allowed;

			// Same flow as the update attribute; only AuthorizationType.Delete differs.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.CadastroLote#Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
        private CadastroLoteDomainService _domainService = null;

		#region Public Methods

		public AuthorizationResult Authorize(CadastroLoteDomainService domainService = null)
		{
			// Each call overwrites the stored service, including with null.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}

		#endregion
	}
}

namespace Beltaro.Operacional.Estoque.BV.CadastroLote
{
	public class StkLoteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
	        var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroLoteDomainService)) as CadastroLoteDomainService;
			if (domainService != null)
				if (domainService.IsSecure)
					return AuthorizationResult.Allowed;

			// Same flow as the update attribute; only AuthorizationType.Query differs.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.CadastroLote#Beltaro.Operacional.Estoque.BV.CadastroLote.StkLote", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
        private CadastroLoteDomainService _domainService = null;

		#region Public Methods

		public AuthorizationResult Authorize(CadastroLoteDomainService domainService = null)
		{
			// Each call overwrites the stored service, including with null.
			this._domainService = domainService;
			return IsAuthorized(null, null);
		}

		#endregion
	}
}
