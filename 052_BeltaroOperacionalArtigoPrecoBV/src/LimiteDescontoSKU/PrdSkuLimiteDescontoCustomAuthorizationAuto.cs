using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU
{
    /// <summary>
    /// Update permission check for PrdSkuLimiteDesconto: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuLimiteDescontoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LimiteDescontoSKUDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LimiteDescontoSKUDomainService)) as LimiteDescontoSKUDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU#Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.PrdSkuLimiteDesconto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LimiteDescontoSKUDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert permission check for PrdSkuLimiteDesconto: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuLimiteDescontoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LimiteDescontoSKUDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LimiteDescontoSKUDomainService)) as LimiteDescontoSKUDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU#Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.PrdSkuLimiteDesconto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LimiteDescontoSKUDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete permission check for PrdSkuLimiteDesconto: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuLimiteDescontoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LimiteDescontoSKUDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LimiteDescontoSKUDomainService)) as LimiteDescontoSKUDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU#Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.PrdSkuLimiteDesconto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LimiteDescontoSKUDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query permission check for PrdSkuLimiteDesconto: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuLimiteDescontoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LimiteDescontoSKUDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(LimiteDescontoSKUDomainService)) as LimiteDescontoSKUDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU#Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU.PrdSkuLimiteDesconto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LimiteDescontoSKUDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
