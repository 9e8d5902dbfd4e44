/*
 * Four authorization attributes guard update, insert, delete and query of LcfRegraCfop through
 * RegraCfopDomainService, differing only in the AuthorizationType they pass on. Each gets its
 * domain service from the authorization context the framework supplies or, when called through
 * Authorize, from a field set just before. If that service exists and reports IsSecure, access is
 * allowed at once. Otherwise ValidateAuthorization decides, given the operation, a '#'-separated
 * resource string and the request headers.
 */
using System.Security.Principal;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.RegraCfop
{
    /// <summary>
    /// Checks update permission; the resource string ends with the full LcfRegraCfop type name.
    /// </summary>
    public class LcfRegraCfopUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
         protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
         {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraCfopDomainService)) as RegraCfopDomainService;
            
            // The principal parameter is never read. Headers come from the domain service when one
            // was found and from ServiceHelper.GetHttpHeaders otherwise, for example when the
            // context holds no RegraCfopDomainService and the as-cast yields null.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.UPDATE, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.RegraCfop#Beltaro.Adm.Regra.Federado.BV.RegraCfop.LcfRegraCfop", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
         }
         /// <summary>
         /// Set only by Authorize and read only when IsAuthorized gets a null context; it keeps its
         /// last value between calls on the same instance.
         /// </summary>
         private RegraCfopDomainService _domainService = null;
         /// <summary>
         /// Direct entry point for code outside the RIA pipeline.
         /// </summary>
         public AuthorizationResult Authorize(RegraCfopDomainService domainService = null)
        {
            // The field must be stored before the call below, because the null context makes
            // IsAuthorized read it; with no argument it is null and the header fallback applies.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow as the update check, with AuthorizationType.INSERT.
    /// </summary>
    public class LcfRegraCfopInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
         protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
         {
            // A context whose GetService returns nothing or another type leaves domainService
            // null, which skips the IsSecure shortcut.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraCfopDomainService)) as RegraCfopDomainService;
            
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.INSERT, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.RegraCfop#Beltaro.Adm.Regra.Federado.BV.RegraCfop.LcfRegraCfop", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
         }
         private RegraCfopDomainService _domainService = null;
         public AuthorizationResult Authorize(RegraCfopDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow, with AuthorizationType.DELETE.
    /// </summary>
    public class LcfRegraCfopDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
         protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
         {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraCfopDomainService)) as RegraCfopDomainService;
            
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.DELETE, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.RegraCfop#Beltaro.Adm.Regra.Federado.BV.RegraCfop.LcfRegraCfop", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
         }
         private RegraCfopDomainService _domainService = null;
         public AuthorizationResult Authorize(RegraCfopDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow, with AuthorizationType.QUERY.
    /// </summary>
    public class LcfRegraCfopQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
         protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
         {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraCfopDomainService)) as RegraCfopDomainService;
            
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.QUERY, "Beltaro.Adm.Regra.Federado.BV#Beltaro.Adm.Regra.Federado.BV.RegraCfop#Beltaro.Adm.Regra.Federado.BV.RegraCfop.LcfRegraCfop", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
         }
         private RegraCfopDomainService _domainService = null;
         public AuthorizationResult Authorize(RegraCfopDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
