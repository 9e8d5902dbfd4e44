/*
 * Defines three authorization attributes for the same resource key, one each for insert, delete
 * and query. Each resolves an AgrupadorRegraLocalDomainService, either from the framework's
 * AuthorizationContext or from the field that Authorize sets just before it calls IsAuthorized
 * with a null context. A service whose IsSecure is true gets Allowed at once. In every other case
 * the result comes from BeltaroAutorization.ValidateAuthorization, given the operation type, the
 * '#'-separated resource string and a set of headers. Those headers come from the service, or from
 * ServiceHelper.GetHttpHeaders() when no service was resolved.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Opl.Artigo.BV;
using Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal
{
#pragma warning disable 1591


    //--------------------------------------------------------------------------------------------------
    
    /// <summary>
    /// LcfAgrupadorRegraLocalPrdInsertCustomAuthorizationAutoAttribute
    /// </summary>
    
    public class LcfAgrupadorRegraLocalPrdInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The framework calls this with a principal, but the principal is never read; the decision
        /// rests only on the resolved service and the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupadorRegraLocalDomainService)) as AgrupadorRegraLocalDomainService;
            
            // A secure service skips the header-based check entirely, so ValidateAuthorization is
            // not called at all in that case.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            
            // The service is null when the context does not supply an
            // AgrupadorRegraLocalDomainService or when Authorize got none, and the headers then
            // come from the ambient HTTP request. The resource string has three dotted names
            // joined by '#', and it is the same in all three attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }        
        
        /// <summary>
        /// This field is read only when IsAuthorized gets a null context. It keeps the last value
        /// passed to Authorize, and that value stays set until the next Authorize call.
        /// </summary>
        private AgrupadorRegraLocalDomainService _domainService = null;

        /// <summary>
        /// Lets code run the check directly, without the framework. Leaving the argument out makes
        /// the check use the current HTTP request's headers.
        /// </summary>
        public AuthorizationResult Authorize(AgrupadorRegraLocalDomainService domainService = null)
        {
            _domainService = domainService;
            // The null context sends IsAuthorized to the field assigned on the line above, so the
            // assignment must come first.
            return IsAuthorized(null, null);
        }

    }
    
    //--------------------------------------------------------------------------------------------------
    
    /// <summary>
    /// LcfAgrupadorRegraLocalPrdDeleteCustomAuthorizationAutoAttribute
    /// </summary>
    
    public class LcfAgrupadorRegraLocalPrdDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Works like the insert attribute, except that the check it passes on is
        /// AuthorizationType.Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupadorRegraLocalDomainService)) as AgrupadorRegraLocalDomainService;
            
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }        
        
        /// <summary>
        /// This is the delete attribute's own stored service, kept separate from the insert
        /// attribute's field.
        /// </summary>
        private AgrupadorRegraLocalDomainService _domainService = null;

        /// <summary>
        /// Stores the service and then evaluates the delete check with a null context, in the same
        /// order as the insert attribute.
        /// </summary>
        public AuthorizationResult Authorize(AgrupadorRegraLocalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    
    //--------------------------------------------------------------------------------------------------
    
    /// <summary>
    /// LcfAgrupadorRegraLocalPrdQueryCustomAuthorizationAutoAttribute
    /// </summary>
    
    public class LcfAgrupadorRegraLocalPrdQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Works like the insert attribute, except that the check it passes on is
        /// AuthorizationType.Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupadorRegraLocalDomainService)) as AgrupadorRegraLocalDomainService;
            
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }        
        
        /// <summary>
        /// This is the query attribute's own stored service, and only Authorize sets it.
        /// </summary>
        private AgrupadorRegraLocalDomainService _domainService = null;

        /// <summary>
        /// Stores the service and then evaluates the query check with a null context.
        /// </summary>
        public AuthorizationResult Authorize(AgrupadorRegraLocalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    
    //--------------------------------------------------------------------------------------------------
    
#pragma warning restore 1591
}
