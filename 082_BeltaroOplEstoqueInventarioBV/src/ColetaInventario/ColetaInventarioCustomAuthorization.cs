using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Opl.Estoque.Inventario.BV;
using Beltaro.Tools;
using Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario {
		/// <summary>
		/// Atributo de autorização para a operação de Update
		/// </summary>
		public class StkColetaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
			/// <summary>
			/// Update check for StkColeta. The same pattern repeats below for Insert, Delete and
			/// Query, and only the AuthorizationType differs.
			/// </summary>
			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				//Faz a inicialização do _domainService com o DomainService que esta sendo acessado e atribui o mesmo a variáveis internas ao atributo
				var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;
		
				// DomainService marcado como seguro dispensa a validação
				if (domainService != null && domainService.IsSecure)
     		   			return AuthorizationResult.Allowed;
				
				// The resource key is assembly#namespace#full type name. When no domain service
				// was resolved, the current HTTP request headers are used in place of the
				// service's headers.
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#"+ "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#"	+ "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", (domainService == null ? ServiceHelper.GetHttpHeaders () : domainService.Headers));
			}

			/// <summary>
			/// Manual entry point.
			/// </summary>
			public AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
			{
				_domainService = domainService;
				// With a null context, the check relies only on the service passed in. If that is
				// null too, it falls back to the HTTP headers.
				return this.IsAuthorized(null,null);
			}
		
			/// <summary>
			/// Set by Authorize; read only when the check runs without an authorization
			/// context.
			/// </summary>
			private ColetaInventarioDomainService _domainService = null;
		}
	
		/// <summary>
		/// Atributo de autorização para a operação de Insert
		/// </summary>
		public class StkColetaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
			/// <summary>
			/// Insert check for StkColeta. It follows the same flow as the update attribute.
			/// </summary>
			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				//Faz a inicialização do _domainService com o DomainService que esta sendo acessado e atribui o mesmo a variáveis internas ao atributo
				var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;
		
				// DomainService marcado como seguro dispensa a validação
				if (domainService != null && domainService.IsSecure)
     		   			return AuthorizationResult.Allowed;
				
				// The key string must match the one the permission store uses for StkColeta. Only
				// the Insert type differs from the other attributes.
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#"+ "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#"	+ "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", (domainService == null ? ServiceHelper.GetHttpHeaders () : domainService.Headers));
			}

			public AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
			{
				_domainService = domainService;
				return this.IsAuthorized(null,null);
			}
		
			private ColetaInventarioDomainService _domainService = null;
		}
	
		/// <summary>
		/// Atributo de autorização para a operação de Delete
		/// </summary>
		public class StkColetaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
			/// <summary>
			/// Delete check for StkColeta. It follows the same flow as the update attribute.
			/// </summary>
			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				//Faz a inicialização do _domainService com o DomainService que esta sendo acessado e atribui o mesmo a variáveis internas ao atributo
				var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;
		
				// DomainService marcado como seguro dispensa a validação
				if (domainService != null && domainService.IsSecure)
     		   			return AuthorizationResult.Allowed;
				
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#"+ "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#"	+ "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", (domainService == null ? ServiceHelper.GetHttpHeaders () : domainService.Headers));
			}

			public AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
			{
				_domainService = domainService;
				return this.IsAuthorized(null,null);
			}
		
			private ColetaInventarioDomainService _domainService = null;
		}
	
		/// <summary>
		/// Atributo de autorização para a operação de Query
		/// </summary>
		public class StkColetaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
		{
			/// <summary>
			/// Query check for StkColeta. It follows the same flow as the update attribute.
			/// </summary>
			protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
			{
				//Faz a inicialização do _domainService com o DomainService que esta sendo acessado e atribui o mesmo a variáveis internas ao atributo
				var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ColetaInventarioDomainService)) as ColetaInventarioDomainService;
		
				// DomainService marcado como seguro dispensa a validação
				if (domainService != null && domainService.IsSecure)
     		   			return AuthorizationResult.Allowed;
				
				return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#"+ "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario#"	+ "Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta", (domainService == null ? ServiceHelper.GetHttpHeaders () : domainService.Headers));
			}

			public AuthorizationResult Authorize(ColetaInventarioDomainService domainService = null)
			{
				_domainService = domainService;
				return this.IsAuthorized(null,null);
			}
		
			private ColetaInventarioDomainService _domainService = null;
		}
	
			
}
