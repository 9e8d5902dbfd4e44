using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.Apoio.Federado.BV.Finalidade
{
    /// <summary>
    /// Update permission check for LcfFinalidade: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfFinalidadeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private FinalidadeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FinalidadeDomainService)) as FinalidadeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.Finalidade#Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(FinalidadeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert permission check for LcfFinalidade: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfFinalidadeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private FinalidadeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FinalidadeDomainService)) as FinalidadeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.Finalidade#Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(FinalidadeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete permission check for LcfFinalidade: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfFinalidadeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private FinalidadeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FinalidadeDomainService)) as FinalidadeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.Finalidade#Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(FinalidadeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query permission check for LcfFinalidade: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfFinalidadeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private FinalidadeDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FinalidadeDomainService)) as FinalidadeDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.Finalidade#Beltaro.Adm.Apoio.Federado.BV.Finalidade.LcfFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(FinalidadeDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
