using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Ensemble.Component;
using Beltaro.Tools;
using Beltaro.Adm.NF.BV;
using Beltaro.Adm.NF.BV.ModalOperacaoFinalidade;

namespace Beltaro.Adm.NF.BV.ModalOperacaoFinalidade
{
	/// <summary>
	/// Custom Authorization Domain Service Attribute for UpdateLcfOperacaoFinalidade operation
	/// </summary>
	public class LcfOperacaoFinalidadeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service found or passed in for the update check.
		/// </summary>
		private ModalOperacaoFinalidadeDomainService _domainService = null;
		
		/// <summary>
		/// Indicates if the user has authorizarion to access the 'UpdateLcfOperacaoFinalidade' operation
		/// </summary>
		/// <param name="principal">User's Identity</param>
		/// <param name="authorizationContext">Authorization Context</param>
		/// <returns>true, if the user has authorization; otherwise, false.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   // The service comes from this check's own context; without a context (as from
		   // Authorize) the one Authorize stored is used.
		   var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ModalOperacaoFinalidadeDomainService)) as ModalOperacaoFinalidadeDomainService;
           // A domain service flagged IsSecure skips the permission service entirely and the call
           // is allowed; every other case, including a missing service, falls through to the
           // remote check.
           if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }		
			// The resource key joins assembly, namespace and entity type with '#'; the permission
			// service matches on this exact text, so it must stay the same across the four
			// operations and change only together with the registration there.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization( 
			AuthorizationType.Update, 
			"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade",
			domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Indicates if the user has authorizarion to access the 'UpdateLcfOperacaoFinalidade' operation
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>true, if the user has authorization; otherwise, false.</returns>
		public AuthorizationResult Authorize(ModalOperacaoFinalidadeDomainService domainService = null)
		{
            this._domainService = domainService;
		    // Principal and context are both null on this path; the principal is never read, and
		    // the null context keeps the lookup from running, so only the service given here
		    // decides trust and headers.
		    return this.IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Custom Authorization Domain Service Attribute for InsertLcfOperacaoFinalidade operation
	/// </summary>
	public class LcfOperacaoFinalidadeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize; read only when the check runs without an authorization context.
		/// </summary>
		private ModalOperacaoFinalidadeDomainService _domainService = null;
		
		/// <summary>
		/// Indicates if the user has authorizarion to access the 'InsertLcfOperacaoFinalidade' operation
		/// </summary>
		/// <param name="principal">User's Identity</param>
		/// <param name="authorizationContext">Authorization Context</param>
		/// <returns>true, if the user has authorization; otherwise, false.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ModalOperacaoFinalidadeDomainService)) as ModalOperacaoFinalidadeDomainService;
           // Trusted calls are allowed for insert without asking the permission service.
           if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }		
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization( 
			AuthorizationType.Insert, 
			"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade",
			domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Indicates if the user has authorizarion to access the 'InsertLcfOperacaoFinalidade' operation
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>true, if the user has authorization; otherwise, false.</returns>
		public AuthorizationResult Authorize(ModalOperacaoFinalidadeDomainService domainService = null)
		{
            this._domainService = domainService;
		    return this.IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Custom Authorization Domain Service Attribute for DeleteLcfOperacaoFinalidade operation
	/// </summary>
	public class LcfOperacaoFinalidadeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service found or passed in for the delete check; the same rules as the update
		/// check apply.
		/// </summary>
		private ModalOperacaoFinalidadeDomainService _domainService = null;
		
		/// <summary>
		/// Indicates if the user has authorizarion to access the 'DeleteLcfOperacaoFinalidade' operation
		/// </summary>
		/// <param name="principal">User's Identity</param>
		/// <param name="authorizationContext">Authorization Context</param>
		/// <returns>true, if the user has authorization; otherwise, false.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ModalOperacaoFinalidadeDomainService)) as ModalOperacaoFinalidadeDomainService;
           // Trusted calls are allowed for delete without asking the permission service.
           if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }		
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization( 
			AuthorizationType.Delete, 
			"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade",
			domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Indicates if the user has authorizarion to access the 'DeleteLcfOperacaoFinalidade' operation
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>true, if the user has authorization; otherwise, false.</returns>
		public AuthorizationResult Authorize(ModalOperacaoFinalidadeDomainService domainService = null)
		{
            this._domainService = domainService;
		    return this.IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Custom Authorization Domain Service Attribute for GetAllLcfOperacaoFinalidade, GetAllLcfOperacaoFinalidadeOrderedByPropertiesCQ, GetLcfOperacaoFinalidadeWithFilterCQ, CountLcfOperacaoFinalidadeWithFilterCQ operations
	/// </summary>
	public class LcfOperacaoFinalidadeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service for the single query check that covers all four read and count
		/// operations.
		/// </summary>
		private ModalOperacaoFinalidadeDomainService _domainService = null;
		
		/// <summary>
		/// Indicates if the user has authorizarion to access the 'GetAllLcfOperacaoFinalidade', 'GetAllLcfOperacaoFinalidadeOrderedByPropertiesCQ', 'GetLcfOperacaoFinalidadeWithFilterCQ', 'CountLcfOperacaoFinalidadeWithFilterCQ' operation
		/// </summary>
		/// <param name="principal">User's Identity</param>
		/// <param name="authorizationContext">Authorization Context</param>
		/// <returns>true, if the user has authorization; otherwise, false.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
		   var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ModalOperacaoFinalidadeDomainService)) as ModalOperacaoFinalidadeDomainService;
           // Trusted calls are allowed for every read and count operation without asking the
           // permission service.
           if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }		
			// One Query permission on the same resource key governs listing, ordered listing,
			// filtered reads and counts alike.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization( 
			AuthorizationType.Query, 
			"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade",
			domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		
		/// <summary>
		/// Indicates if the user has authorizarion to access the 'GetAllLcfOperacaoFinalidade', 'GetAllLcfOperacaoFinalidadeOrderedByPropertiesCQ', 'GetLcfOperacaoFinalidadeWithFilterCQ', 'CountLcfOperacaoFinalidadeWithFilterCQ' operation
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>true, if the user has authorization; otherwise, false.</returns>
		public AuthorizationResult Authorize(ModalOperacaoFinalidadeDomainService domainService = null)
		{
            this._domainService = domainService;
		    return this.IsAuthorized(null, null);
		}
	}
}
