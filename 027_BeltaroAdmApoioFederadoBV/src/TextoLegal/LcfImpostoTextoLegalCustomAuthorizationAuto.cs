using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.Apoio.Federado.BV.TextoLegal
{
    /// <summary>
    /// Update permission check for LcfImpostoTextoLegal: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfImpostoTextoLegalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TextoLegalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TextoLegalDomainService)) as TextoLegalDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.TextoLegal#Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(TextoLegalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert permission check for LcfImpostoTextoLegal: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfImpostoTextoLegalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TextoLegalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TextoLegalDomainService)) as TextoLegalDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.TextoLegal#Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(TextoLegalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete permission check for LcfImpostoTextoLegal: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfImpostoTextoLegalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TextoLegalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TextoLegalDomainService)) as TextoLegalDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.TextoLegal#Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(TextoLegalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query permission check for LcfImpostoTextoLegal: a secure domain service skips it, otherwise the permission is validated
    /// against the service's headers, or the current HTTP headers when no service is known.
    /// </summary>
    public class LcfImpostoTextoLegalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TextoLegalDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(TextoLegalDomainService)) as TextoLegalDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.TextoLegal#Beltaro.Adm.Apoio.Federado.BV.TextoLegal.LcfImpostoTextoLegal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(TextoLegalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
