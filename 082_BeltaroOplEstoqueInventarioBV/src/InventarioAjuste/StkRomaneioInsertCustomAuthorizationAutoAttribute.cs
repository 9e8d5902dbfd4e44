using System.Linq.Expressions;
using System.Security.Principal;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste
{
    /// <summary>
    /// Checks the Insert permission on the StkRomaneio entity of the InventarioAjuste module, or
    /// grants it outright when the domain service reports IsSecure.
    /// </summary>
    public class StkRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {   
            // The domain service is only resolved from the context when none is cached, so once
            // found it is reused by later calls on this instance.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(InventarioAjusteDomainService)) as InventarioAjusteDomainService;
            // A secure domain service skips the permission check; otherwise headers come from the
            // domain service, or from the current HTTP request when no service is available.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(global::Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste.StkRomaneio", _domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Replaces any cached domain service with the argument; passing null makes the check use
        /// the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(InventarioAjusteDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
        
        private InventarioAjusteDomainService _domainService = null;
    }
}
