namespace Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal
{
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using Beltaro.Business.Tools;
	using Beltaro.Federado.BM;
	using Beltaro.Tools;
	
	
		#region Trebuchet
		
			#region CadastroBeneficioFiscalDomainService
			
			// Atributos para CadastroBeneficioFiscal da entidade LcfCodigoBeneficioFiscal
			
			/// <summary>
			/// Autoriza o serviço para Update da entidade LcfCodigoBeneficioFiscal
			/// </summary>
			public class LcfCodigoBeneficioFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
			{
				#region Membros de AuthorizationAttribute
				
				/// <summary>
				/// Set by Authorize; read only when the check runs without an authorization
				/// context.
				/// </summary>
				CadastroBeneficioFiscalDomainService _domainService = null;
				protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		        {
					// The service comes from this check's own context; without a context (as from
					// Authorize) the one Authorize stored is used.
					var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroBeneficioFiscalDomainService)) as CadastroBeneficioFiscalDomainService;
	
					// The permission key has three parts joined by '#': the assembly, the
					// namespace and the full entity type name. With no domain service, headers
					// come from ServiceHelper.GetHttpHeaders() instead of the service's own
					// Headers.
					return !(domainService == null || domainService.IsSecure == false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal",
		                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
					
				}
				#endregion
				
	
				/// <summary>
				/// Lets code call the check directly, outside the attribute pipeline.
				/// </summary>
				public AuthorizationResult Authorize(CadastroBeneficioFiscalDomainService domainService = null)
				{
					this._domainService = domainService;
					// Principal and context are both null here. The only service seen by the check
					// is therefore the one passed in.
					return this.IsAuthorized(null, null);
				}
			}
			
			
			/// <summary>
			/// Autoriza o serviço para Insert da entidade LcfCodigoBeneficioFiscal
			/// </summary>
			public class LcfCodigoBeneficioFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
			{
				#region Membros de AuthorizationAttribute
				
				/// <summary>
				/// Set by Authorize; read only when the check runs without an authorization
				/// context.
				/// </summary>
				CadastroBeneficioFiscalDomainService _domainService = null;
				protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		        {
					var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroBeneficioFiscalDomainService)) as CadastroBeneficioFiscalDomainService;
	
					// Same key as the other three attributes. Only AuthorizationType.Insert tells
					// this check apart.
					return !(domainService == null || domainService.IsSecure == false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal",
		                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
					
				}
				#endregion
				
	
				public AuthorizationResult Authorize(CadastroBeneficioFiscalDomainService domainService = null)
				{
					this._domainService = domainService;
					return this.IsAuthorized(null, null);
				}
			}
			
			
			/// <summary>
			/// Autoriza o serviço para Delete da entidade LcfCodigoBeneficioFiscal
			/// </summary>
			public class LcfCodigoBeneficioFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
			{
				#region Membros de AuthorizationAttribute
				
				/// <summary>
				/// Set by Authorize; read only when the check runs without an authorization
				/// context.
				/// </summary>
				CadastroBeneficioFiscalDomainService _domainService = null;
				protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		        {
					var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroBeneficioFiscalDomainService)) as CadastroBeneficioFiscalDomainService;
	
					// Same key as the other three attributes. Only AuthorizationType.Delete tells
					// this check apart.
					return !(domainService == null || domainService.IsSecure == false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal",
		                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
					
				}
				#endregion
				
	
				public AuthorizationResult Authorize(CadastroBeneficioFiscalDomainService domainService = null)
				{
					this._domainService = domainService;
					return this.IsAuthorized(null, null);
				}
			}
			
			
			/// <summary>
			/// Autoriza o serviço para Query da entidade LcfCodigoBeneficioFiscal
			/// </summary>
			public class LcfCodigoBeneficioFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
			{
				#region Membros de AuthorizationAttribute
				
				/// <summary>
				/// Set by Authorize; read only when the check runs without an authorization
				/// context.
				/// </summary>
				CadastroBeneficioFiscalDomainService _domainService = null;
				protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		        {
					var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroBeneficioFiscalDomainService)) as CadastroBeneficioFiscalDomainService;
	
					// Same key as the other three attributes. Only AuthorizationType.Query tells
					// this check apart.
					return !(domainService == null || domainService.IsSecure == false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal",
		                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
					
				}
				#endregion
				
	
				public AuthorizationResult Authorize(CadastroBeneficioFiscalDomainService domainService = null)
				{
					this._domainService = domainService;
					return this.IsAuthorized(null, null);
				}
			}
			
			#endregion					
				
	
		#endregion
}
