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
		   // The resolved service is kept in a field, so a later call with a null context reuses
		   // it and its IsSecure flag instead of looking it up again.
		   if (this._domainService == null)
           {
               // The context is null when entered through Authorize, and GetService yields null if
               // no ModalOperacaoFinalidadeDomainService is registered; either way the field stays
               // null.
               this._domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(ModalOperacaoFinalidadeDomainService))) as ModalOperacaoFinalidadeDomainService;
           }
           // A domain service flagged IsSecure skips the permission service entirely and the call
           // is allowed; every other case, including a missing service, falls through to the
           // remote check.
           if (this._domainService != null && this._domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }		
			// The resource key joins assembly, namespace and entity type with '#'; the permission
			// service matches on this exact text, so it must stay the same across the four
			// operations and change only together with the registration there.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization( 
			AuthorizationType.Update, 
			"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade",
			this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
		}
		
		/// <summary>
		/// Indicates if the user has authorizarion to access the 'UpdateLcfOperacaoFinalidade' operation
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>true, if the user has authorization; otherwise, false.</returns>
		public AuthorizationResult Authorize(ModalOperacaoFinalidadeDomainService domainService = null)
		{
            // Passing null here clears any cached service, so the check then uses the current
            // request's HTTP headers rather than a service's stored headers.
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
		/// Holds the service found or passed in for the insert check; the same resolve, trust and
		/// header rules as the update check apply.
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
		   if (this._domainService == null)
           {
               this._domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(ModalOperacaoFinalidadeDomainService))) as ModalOperacaoFinalidadeDomainService;
           }
           // Trusted calls are allowed for insert without asking the permission service.
           if (this._domainService != null && this._domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }		
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization( 
			AuthorizationType.Insert, 
			"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade",
			this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
		}
		
		/// <summary>
		/// Indicates if the user has authorizarion to access the 'InsertLcfOperacaoFinalidade' operation
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>true, if the user has authorization; otherwise, false.</returns>
		public AuthorizationResult Authorize(ModalOperacaoFinalidadeDomainService domainService = null)
		{
            // Replaces any cached service, including with null.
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
		   if (this._domainService == null)
           {
               this._domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(ModalOperacaoFinalidadeDomainService))) as ModalOperacaoFinalidadeDomainService;
           }
           // Trusted calls are allowed for delete without asking the permission service.
           if (this._domainService != null && this._domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }		
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization( 
			AuthorizationType.Delete, 
			"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade",
			this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
		}
		
		/// <summary>
		/// Indicates if the user has authorizarion to access the 'DeleteLcfOperacaoFinalidade' operation
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>true, if the user has authorization; otherwise, false.</returns>
		public AuthorizationResult Authorize(ModalOperacaoFinalidadeDomainService domainService = null)
		{
            // Replaces any cached service, including with null.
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
		   if (this._domainService == null)
           {
               this._domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(ModalOperacaoFinalidadeDomainService))) as ModalOperacaoFinalidadeDomainService;
           }
           // Trusted calls are allowed for every read and count operation without asking the
           // permission service.
           if (this._domainService != null && this._domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }		
			// One Query permission on the same resource key governs listing, ordered listing,
			// filtered reads and counts alike.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization( 
			AuthorizationType.Query, 
			"Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade#Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade",
			this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
		}
		
		/// <summary>
		/// Indicates if the user has authorizarion to access the 'GetAllLcfOperacaoFinalidade', 'GetAllLcfOperacaoFinalidadeOrderedByPropertiesCQ', 'GetLcfOperacaoFinalidadeWithFilterCQ', 'CountLcfOperacaoFinalidadeWithFilterCQ' operation
		/// </summary>
		/// <param name="domainService">The domain service</param>
		/// <returns>true, if the user has authorization; otherwise, false.</returns>
		public AuthorizationResult Authorize(ModalOperacaoFinalidadeDomainService domainService = null)
		{
            // Replaces any cached service, including with null.
            this._domainService = domainService;
		    return this.IsAuthorized(null, null);
		}
	}
}
