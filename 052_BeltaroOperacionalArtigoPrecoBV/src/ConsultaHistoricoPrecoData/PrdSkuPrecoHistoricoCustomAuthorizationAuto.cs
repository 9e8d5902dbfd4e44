using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData
{
    /// <summary>
    /// Update permission check for PrdSkuPrecoHistorico: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class PrdSkuPrecoHistoricoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaHistoricoPrecoDataDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoPrecoDataDomainService)) as ConsultaHistoricoPrecoDataDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaHistoricoPrecoDataDomainService domainService = null)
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
        private ConsultaHistoricoPrecoDataDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoPrecoDataDomainService)) as ConsultaHistoricoPrecoDataDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaHistoricoPrecoDataDomainService domainService = null)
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
        private ConsultaHistoricoPrecoDataDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoPrecoDataDomainService)) as ConsultaHistoricoPrecoDataDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaHistoricoPrecoDataDomainService domainService = null)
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
        private ConsultaHistoricoPrecoDataDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaHistoricoPrecoDataDomainService)) as ConsultaHistoricoPrecoDataDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.ArtigoPreco.BV#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData#Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData.PrdSkuPrecoHistorico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaHistoricoPrecoDataDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
