using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao
{
    /// <summary>
    /// Update permission check for LcfClassificacaoUnidadeEx: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfClassificacaoUnidadeExUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NCMUnidMedidaExportacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NCMUnidMedidaExportacaoDomainService)) as NCMUnidMedidaExportacaoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao#Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao.LcfClassificacaoUnidadeEx", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(NCMUnidMedidaExportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert permission check for LcfClassificacaoUnidadeEx: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfClassificacaoUnidadeExInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NCMUnidMedidaExportacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NCMUnidMedidaExportacaoDomainService)) as NCMUnidMedidaExportacaoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao#Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao.LcfClassificacaoUnidadeEx", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(NCMUnidMedidaExportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete permission check for LcfClassificacaoUnidadeEx: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfClassificacaoUnidadeExDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NCMUnidMedidaExportacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NCMUnidMedidaExportacaoDomainService)) as NCMUnidMedidaExportacaoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao#Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao.LcfClassificacaoUnidadeEx", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(NCMUnidMedidaExportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query permission check for LcfClassificacaoUnidadeEx: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfClassificacaoUnidadeExQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private NCMUnidMedidaExportacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(NCMUnidMedidaExportacaoDomainService)) as NCMUnidMedidaExportacaoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao#Beltaro.Adm.Apoio.Federado.BV.NCMUnidMedidaExportacao.LcfClassificacaoUnidadeEx", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(NCMUnidMedidaExportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
