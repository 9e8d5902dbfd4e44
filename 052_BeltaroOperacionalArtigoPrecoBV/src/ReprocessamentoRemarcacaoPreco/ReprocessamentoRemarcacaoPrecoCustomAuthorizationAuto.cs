using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco
{
    /// <summary>
    /// Update permission check for PrdRemarcacaoStg: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdRemarcacaoStgUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ReprocessamentoRemarcacaoPrecoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ReprocessamentoRemarcacaoPrecoDomainService)) as ReprocessamentoRemarcacaoPrecoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ReprocessamentoRemarcacaoPrecoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert permission check for PrdRemarcacaoStg: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdRemarcacaoStgInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ReprocessamentoRemarcacaoPrecoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ReprocessamentoRemarcacaoPrecoDomainService)) as ReprocessamentoRemarcacaoPrecoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ReprocessamentoRemarcacaoPrecoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete permission check for PrdRemarcacaoStg: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdRemarcacaoStgDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ReprocessamentoRemarcacaoPrecoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ReprocessamentoRemarcacaoPrecoDomainService)) as ReprocessamentoRemarcacaoPrecoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ReprocessamentoRemarcacaoPrecoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query permission check for PrdRemarcacaoStg: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdRemarcacaoStgQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ReprocessamentoRemarcacaoPrecoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ReprocessamentoRemarcacaoPrecoDomainService)) as ReprocessamentoRemarcacaoPrecoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdRemarcacaoStg", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ReprocessamentoRemarcacaoPrecoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update permission check for PrdSkuRemarcacaoStg: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuRemarcacaoStgUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ReprocessamentoRemarcacaoPrecoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ReprocessamentoRemarcacaoPrecoDomainService)) as ReprocessamentoRemarcacaoPrecoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ReprocessamentoRemarcacaoPrecoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert permission check for PrdSkuRemarcacaoStg: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuRemarcacaoStgInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ReprocessamentoRemarcacaoPrecoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ReprocessamentoRemarcacaoPrecoDomainService)) as ReprocessamentoRemarcacaoPrecoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ReprocessamentoRemarcacaoPrecoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete permission check for PrdSkuRemarcacaoStg: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuRemarcacaoStgDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ReprocessamentoRemarcacaoPrecoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ReprocessamentoRemarcacaoPrecoDomainService)) as ReprocessamentoRemarcacaoPrecoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ReprocessamentoRemarcacaoPrecoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query permission check for PrdSkuRemarcacaoStg: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuRemarcacaoStgQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ReprocessamentoRemarcacaoPrecoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ReprocessamentoRemarcacaoPrecoDomainService)) as ReprocessamentoRemarcacaoPrecoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco#Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco.PrdSkuRemarcacaoStg", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ReprocessamentoRemarcacaoPrecoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
