using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    /// <summary>
    /// Update permission check for PrdSkuPrecoHistorico: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuPrecoHistoricoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaPrecoDataDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPrecoDataDomainService)) as ConsultaPrecoDataDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoHistorico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaPrecoDataDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert permission check for PrdSkuPrecoHistorico: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuPrecoHistoricoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaPrecoDataDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPrecoDataDomainService)) as ConsultaPrecoDataDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoHistorico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaPrecoDataDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete permission check for PrdSkuPrecoHistorico: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuPrecoHistoricoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaPrecoDataDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPrecoDataDomainService)) as ConsultaPrecoDataDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoHistorico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaPrecoDataDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query permission check for PrdSkuPrecoHistorico: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuPrecoHistoricoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaPrecoDataDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPrecoDataDomainService)) as ConsultaPrecoDataDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoHistorico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaPrecoDataDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update permission check for PrdSkuPrecoData: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuPrecoDataUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaPrecoDataDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPrecoDataDomainService)) as ConsultaPrecoDataDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaPrecoDataDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert permission check for PrdSkuPrecoData: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuPrecoDataInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaPrecoDataDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPrecoDataDomainService)) as ConsultaPrecoDataDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaPrecoDataDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete permission check for PrdSkuPrecoData: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuPrecoDataDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaPrecoDataDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPrecoDataDomainService)) as ConsultaPrecoDataDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaPrecoDataDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query permission check for PrdSkuPrecoData: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuPrecoDataQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaPrecoDataDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPrecoDataDomainService)) as ConsultaPrecoDataDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaPrecoDataDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
