/*
 * Five authorization attributes guard the LcfAgrupadorRegraLocal resource: update, insert, delete
 * and query checks, plus an update check named for LcfAgrupadorRegraLocalPrd, all validating the
 * same resource key string. Each can run two ways. The framework can call IsAuthorized with a
 * context, from which the domain service is fetched. Code can instead call Authorize(service),
 * which stores the service in a field and then calls IsAuthorized(null, null), so that field is
 * read. A service already flagged IsSecure is allowed at once; otherwise
 * BeltaroAutorization.ValidateAuthorization decides from the operation type, the key and the
 * service's headers, or the request's headers when no service is available.
 */
namespace Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>Update check of LcfAgrupadorRegraLocal, written like LcfAgrupadorRegraLocalPrdAuthorizationAuto.cs (same resource key).</summary>
    public class LcfAgrupadorRegraLocalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Called by the framework with a context, or through Authorize with both arguments null;
        /// the principal argument is never read, so the decision rests on the domain service's
        /// state and on the request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With no context the service stored by Authorize is used, and it may itself be null;
            // with a context the service is fetched from it, and the as cast yields null when that
            // service is not an AgrupadorRegraLocalDomainService.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupadorRegraLocalDomainService)) as AgrupadorRegraLocalDomainService;
            // The flag is read from whichever service was resolved; a null service, from a failed
            // cast or a bare Authorize() call, can never take this shortcut.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Update is the operation type here; the key string is identical in all five classes,
            // so only the type passed tells them apart.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set only by Authorize and read only when IsAuthorized gets a null context; it stays set
        /// on this attribute instance after the call, so reusing one instance for another service
        /// means calling Authorize again.
        /// </summary>
        private AgrupadorRegraLocalDomainService _domainService = null;

        public AuthorizationResult Authorize(AgrupadorRegraLocalDomainService domainService = null)
        {
            // The field must be written before IsAuthorized runs, because the null context passed
            // next makes IsAuthorized read it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>Insert check of LcfAgrupadorRegraLocal, written like LcfAgrupadorRegraLocalPrdAuthorizationAuto.cs (same resource key).</summary>
    public class LcfAgrupadorRegraLocalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same flow as the update check above, with AuthorizationType.Insert passed to
        /// ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupadorRegraLocalDomainService)) as AgrupadorRegraLocalDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private AgrupadorRegraLocalDomainService _domainService = null;

        public AuthorizationResult Authorize(AgrupadorRegraLocalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>Delete check of LcfAgrupadorRegraLocal, written like LcfAgrupadorRegraLocalPrdAuthorizationAuto.cs (same resource key).</summary>
    public class LcfAgrupadorRegraLocalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same flow, checking AuthorizationType.Delete on the same key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupadorRegraLocalDomainService)) as AgrupadorRegraLocalDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private AgrupadorRegraLocalDomainService _domainService = null;

        public AuthorizationResult Authorize(AgrupadorRegraLocalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>Query check of LcfAgrupadorRegraLocal, written like LcfAgrupadorRegraLocalPrdAuthorizationAuto.cs (same resource key).</summary>
    public class LcfAgrupadorRegraLocalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same flow, checking AuthorizationType.Query on the same key.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupadorRegraLocalDomainService)) as AgrupadorRegraLocalDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private AgrupadorRegraLocalDomainService _domainService = null;

        public AuthorizationResult Authorize(AgrupadorRegraLocalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>Update check of LcfAgrupadorRegraLocalPrd, written like LcfAgrupadorRegraLocalPrdAuthorizationAuto.cs (same resource key).</summary>
    public class LcfAgrupadorRegraLocalPrdUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Although named for LcfAgrupadorRegraLocalPrd, this check passes exactly the same
        /// operation type and key string to ValidateAuthorization as the first update check in this
        /// file.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(AgrupadorRegraLocalDomainService)) as AgrupadorRegraLocalDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private AgrupadorRegraLocalDomainService _domainService = null;

        public AuthorizationResult Authorize(AgrupadorRegraLocalDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

}
