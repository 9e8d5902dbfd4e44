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
				/// Once set, this field is reused by every later check on this attribute instance.
				/// Only Authorize replaces it, so the context lookup below runs only while it is
				/// still null.
				/// </summary>
				CadastroBeneficioFiscalDomainService _domainService = null;
				protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		        {
					// A null context, or a context without a CadastroBeneficioFiscalDomainService,
					// leaves the field null.
					if (_domainService == null)
						_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroBeneficioFiscalDomainService)) as CadastroBeneficioFiscalDomainService;
	
					// The permission key has three parts joined by '#': the assembly, the
					// namespace and the full entity type name. With no domain service, headers
					// come from ServiceHelper.GetHttpHeaders() instead of the service's own
					// Headers.
					return !(_domainService == null || _domainService.IsSecure == false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal",
		                _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
					
				}
				#endregion
				
	
				/// <summary>
				/// Lets code call the check directly, outside the attribute pipeline. The given
				/// service replaces any cached one, and passing null clears it.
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
				/// Same caching rule as the Update attribute: reused once set, replaced only
				/// through Authorize.
				/// </summary>
				CadastroBeneficioFiscalDomainService _domainService = null;
				protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		        {
					if (_domainService == null)
						_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroBeneficioFiscalDomainService)) as CadastroBeneficioFiscalDomainService;
	
					// Same key as the other three attributes. Only AuthorizationType.Insert tells
					// this check apart.
					return !(_domainService == null || _domainService.IsSecure == false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal",
		                _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
					
				}
				#endregion
				
	
				/// <summary>
				/// A null argument clears the cached service, so the check falls back to
				/// ServiceHelper.GetHttpHeaders().
				/// </summary>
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
				/// Same caching rule as the Update attribute: reused once set, replaced only
				/// through Authorize.
				/// </summary>
				CadastroBeneficioFiscalDomainService _domainService = null;
				protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		        {
					if (_domainService == null)
						_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroBeneficioFiscalDomainService)) as CadastroBeneficioFiscalDomainService;
	
					// Same key as the other three attributes. Only AuthorizationType.Delete tells
					// this check apart.
					return !(_domainService == null || _domainService.IsSecure == false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal",
		                _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
					
				}
				#endregion
				
	
				/// <summary>
				/// A null argument clears the cached service, so the check falls back to
				/// ServiceHelper.GetHttpHeaders().
				/// </summary>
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
				/// Same caching rule as the Update attribute: reused once set, replaced only
				/// through Authorize.
				/// </summary>
				CadastroBeneficioFiscalDomainService _domainService = null;
				protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		        {
					if (_domainService == null)
						_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(CadastroBeneficioFiscalDomainService)) as CadastroBeneficioFiscalDomainService;
	
					// Same key as the other three attributes. Only AuthorizationType.Query tells
					// this check apart.
					return !(_domainService == null || _domainService.IsSecure == false) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal#Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal.LcfCodigoBeneficioFiscal",
		                _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
					
				}
				#endregion
				
	
				/// <summary>
				/// A null argument clears the cached service, so the check falls back to
				/// ServiceHelper.GetHttpHeaders().
				/// </summary>
				public AuthorizationResult Authorize(CadastroBeneficioFiscalDomainService domainService = null)
				{
					this._domainService = domainService;
					return this.IsAuthorized(null, null);
				}
			}
			
			#endregion					
				
	
		#endregion
}
