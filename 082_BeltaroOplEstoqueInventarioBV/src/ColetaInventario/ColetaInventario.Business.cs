/*
 * Four authorization attributes guard the update, insert, delete and query operations on the
 * StkColeta resource of the inventory collection service. Each one finds a
 * ColetaInventarioDomainService, either from the authorization context or from the one its
 * Authorize method stored. If that service reports IsSecure, access is allowed at once. Otherwise
 * the attribute hands its operation type, a fixed resource key and the request headers to
 * ValidateAuthorization, and returns that result. Authorize must store the service before it calls
 * IsAuthorized with a null context, because the stored field is only read on that path.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
	public class StkColetaItemUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;
		
			// A service with IsSecure true skips the header check entirely. A null service, or one
			// that is not secure, falls through to ValidateAuthorization.
			if (domainService?.IsSecure == true)
			{
				return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			}
				
				// Headers come from the resolved service when there is one, and otherwise from the
				// current HTTP request. The operation passed here is Update.
				return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Only Authorize writes this field, and only a call with a null context reads it. It stays
		/// set on the attribute instance after the call returns.
		/// </summary>
		private ColetaInventarioDomainService _domainService = null;
		/// <summary>
		/// Lets code call the check directly.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			// Passing a null context forces the branch above that uses the stored service.
			return this.IsAuthorized(null, null);
		}
	}
	public class StkColetaItemInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;
		
			if (domainService?.IsSecure == true)
			{
				return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			}
				
				// Same check as the update attribute, with Insert as the operation.
				return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		private ColetaInventarioDomainService _domainService = null;
		/// <summary>
		/// Passing null clears the stored service, so the headers then come from the HTTP request.
		/// </summary>
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	public class StkColetaItemDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;
		
			if (domainService?.IsSecure == true)
			{
				return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			}
				
				// Same check as the update attribute, with Delete as the operation.
				return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		private ColetaInventarioDomainService _domainService = null;
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
	public class StkColetaItemQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
		protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;
		
			if (domainService?.IsSecure == true)
			{
				return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
			}
				
				// Queries are checked as Select against the same StkColeta resource key.
				return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Select, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		private ColetaInventarioDomainService _domainService = null;
		public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}
}
