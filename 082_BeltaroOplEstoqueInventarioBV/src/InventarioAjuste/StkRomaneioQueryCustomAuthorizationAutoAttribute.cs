/*
 * Authorization attribute for queries on StkRomaneio. A domain service with IsSecure set is
 * allowed outright; otherwise BeltaroAutorization is asked for Query rights on the StkRomaneio
 * resource path. Authorize runs the check directly after storing the service.
 */
using System.Linq.Expressions;
using System.Security.Principal;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste
{
    public class StkRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {   
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioAjusteDomainService)) as InventarioAjusteDomainService;
            // With no service found, there is no IsSecure bypass and the headers are read from the
            // current HTTP request instead of the service.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste.StkRomaneio", domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(InventarioAjusteDomainService domainService = null)
        {
            // Stored on the instance and reused by later context-free checks until Authorize is
            // called again. A null argument sends the check to HTTP headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        private InventarioAjusteDomainService _domainService = null;
    }
}
