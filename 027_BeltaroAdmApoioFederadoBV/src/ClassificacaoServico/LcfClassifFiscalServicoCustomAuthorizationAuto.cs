using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico
{
    /// <summary>
    /// Update permission check for LcfClassifFiscalServico: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfClassifFiscalServicoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ClassificacaoServicoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ClassificacaoServicoDomainService)) as ClassificacaoServicoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico#Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassifFiscalServico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ClassificacaoServicoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert permission check for LcfClassifFiscalServico: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfClassifFiscalServicoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ClassificacaoServicoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ClassificacaoServicoDomainService)) as ClassificacaoServicoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico#Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassifFiscalServico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ClassificacaoServicoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete permission check for LcfClassifFiscalServico: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfClassifFiscalServicoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ClassificacaoServicoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ClassificacaoServicoDomainService)) as ClassificacaoServicoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico#Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassifFiscalServico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ClassificacaoServicoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query permission check for LcfClassifFiscalServico: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfClassifFiscalServicoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ClassificacaoServicoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ClassificacaoServicoDomainService)) as ClassificacaoServicoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico#Beltaro.Adm.Apoio.Federado.BV.ClassificacaoServico.LcfClassifFiscalServico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ClassificacaoServicoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
