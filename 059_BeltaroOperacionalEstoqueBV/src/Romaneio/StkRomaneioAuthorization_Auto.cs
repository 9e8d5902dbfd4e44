/*
 * Five authorization attributes gate romaneio operations: a query check plus item query, insert,
 * update and delete checks, all naming the same StkRomaneio resource. Each gets a
 * RomaneioDomainService from the authorization context, or, when there is no context, from a field
 * that Authorize fills. A service whose IsSecure is true is allowed at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, given the operation type and either the
 * service's headers or the current HTTP headers.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.Operacional.Estoque.BV.Romaneio
{
    /// <summary>
    /// Checks Query access, and the attributes below differ from it only in the AuthorizationType
    /// they pass.
    /// </summary>
    public  class StkRomaneioQueryCustomAuthorizationAutoAttribute :AuthorizationAttribute
    {
        protected  override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioDomainService)) as RomaneioDomainService;
            // Example: a secure service returns Allowed without calling ValidateAuthorization,
            // while a null service both skips that shortcut and swaps its Headers for
            // ServiceHelper.GetHttpHeaders().
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.Romaneio#Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Runs the check outside the attribute pipeline, and with no argument the field is null,
        /// so only header-based validation can allow the call.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioDomainService domainService = null)
        {
            // Stored first because IsAuthorized, given a null context, reads this field rather
            // than any context.
            _domainService = domainService;
            // The principal is never read by the check, so null is passed for it.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        RomaneioDomainService _domainService = null;
    } 
    /// <summary>
    /// Update counterpart of the item checks, still naming StkRomaneio rather than StkRomaneioItem
    /// in the resource string.
    /// </summary>
    public  class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute :AuthorizationAttribute
    {
        protected  override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context without a RomaneioDomainService yields null through the as-cast, which
            // sends the check to the HTTP headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioDomainService)) as RomaneioDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.Romaneio#Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(RomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Read by every check on this instance that runs without a context, until Authorize
        /// overwrites it.
        /// </summary>
        RomaneioDomainService _domainService = null;
    } 
    /// <summary>
    /// Insert check, with the same service lookup and IsSecure shortcut but
    /// AuthorizationType.Insert.
    /// </summary>
    public  class StkRomaneioItemInsertCustomAuthorizationAutoAttribute :AuthorizationAttribute
    {
        protected  override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioDomainService)) as RomaneioDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.Romaneio#Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(RomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        RomaneioDomainService _domainService = null;
    } 
    /// <summary>
    /// Delete check, passing AuthorizationType.Delete with the same resource string.
    /// </summary>
    public  class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute :AuthorizationAttribute
    {
        protected  override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioDomainService)) as RomaneioDomainService;
            // The headers come from the same service the check found, so a service supplied by the
            // context also supplies its own Headers.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.Romaneio#Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(RomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        RomaneioDomainService _domainService = null;
    } 
    /// <summary>
    /// Item query check that passes the same AuthorizationType.Query and resource string as the
    /// first attribute, so both reach the same decision for the same service and headers.
    /// </summary>
    public  class StkRomaneioItemQueryCustomAuthorizationAutoAttribute :AuthorizationAttribute
    {
        protected  override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioDomainService)) as RomaneioDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.Romaneio#Beltaro.Operacional.Estoque.BV.Romaneio.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(RomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        RomaneioDomainService _domainService = null;
    } 
}
