using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco
{
    /// <summary>
    /// Update permission check for StkSaldoSku: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class StkSaldoSkuUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaProdutoComPrecoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaProdutoComPrecoDomainService)) as ConsultaProdutoComPrecoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco#Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaProdutoComPrecoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert permission check for StkSaldoSku: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class StkSaldoSkuInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaProdutoComPrecoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaProdutoComPrecoDomainService)) as ConsultaProdutoComPrecoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco#Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaProdutoComPrecoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete permission check for StkSaldoSku: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class StkSaldoSkuDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaProdutoComPrecoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaProdutoComPrecoDomainService)) as ConsultaProdutoComPrecoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco#Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaProdutoComPrecoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query permission check for StkSaldoSku: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class StkSaldoSkuQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaProdutoComPrecoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaProdutoComPrecoDomainService)) as ConsultaProdutoComPrecoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco#Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco.StkSaldoSku", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaProdutoComPrecoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
