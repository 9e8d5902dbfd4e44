/*
 * Guards the four kinds of access to GeoUnidadeFederacao records (update, insert, delete and
 * query), each with its own authorization attribute that differs only in the AuthorizationType it
 * passes on. Each check first finds a domain service, either from the authorization context the
 * attribute pipeline supplies or from the one handed to Authorize, and allows the call outright
 * when that service reports IsSecure. Otherwise the decision goes to
 * BeltaroAutorization.ValidateAuthorization with the operation kind, a fixed resource path and
 * request headers taken from the service, or from ServiceHelper when there is no service.
 * Authorize must store the service before it calls IsAuthorized with a null context, because only
 * that path reads the stored field.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms
{
    /// <summary>
    /// Update check: the result is Allowed for a secure service, otherwise whatever
    /// ValidateAuthorization returns for AuthorizationType.Update.
    /// </summary>
    public class GeoUnidadeFederacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Read only when IsAuthorized gets no context; Authorize overwrites it on every call, even
        /// with null, so no earlier service carries over through Authorize.
        /// </summary>
        private CadastroReferenciaCruzadaUfIcmsDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroReferenciaCruzadaUfIcmsDomainService)) as CadastroReferenciaCruzadaUfIcmsDomainService;

            // A service flagged IsSecure skips the permission lookup entirely, so no headers are
            // read and ValidateAuthorization is never called.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Example: Authorize() with no argument leaves domainService null, so the headers come
            // from ServiceHelper.GetHttpHeaders() and the check runs as Update against the path,
            // which is three dotted names joined by '#'.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms#Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point for code that is not going through the attribute pipeline.
        /// </summary>
        public AuthorizationResult Authorize(CadastroReferenciaCruzadaUfIcmsDomainService domainService = null)
        {
            // Stored first because IsAuthorized, called here with a null context, takes the
            // service from this field and not from a parameter.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update check, but ValidateAuthorization receives AuthorizationType.Add.
    /// </summary>
    public class GeoUnidadeFederacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroReferenciaCruzadaUfIcmsDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroReferenciaCruzadaUfIcmsDomainService)) as CadastroReferenciaCruzadaUfIcmsDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Add, @"Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms#Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroReferenciaCruzadaUfIcmsDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow again, with AuthorizationType.Remove for deletions.
    /// </summary>
    public class GeoUnidadeFederacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroReferenciaCruzadaUfIcmsDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If a context is given but holds no service of this type, the as-cast yields null, so
            // the stored field is ignored and the headers fall back to ServiceHelper.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroReferenciaCruzadaUfIcmsDomainService)) as CadastroReferenciaCruzadaUfIcmsDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Remove, @"Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms#Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroReferenciaCruzadaUfIcmsDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, with AuthorizationType.Query for reads.
    /// </summary>
    public class GeoUnidadeFederacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroReferenciaCruzadaUfIcmsDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroReferenciaCruzadaUfIcmsDomainService)) as CadastroReferenciaCruzadaUfIcmsDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms#Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroReferenciaCruzadaUfIcmsDomainService domainService = null)
        {
            _domainService = domainService;
            // Any result from IsAuthorized, Allowed or not, is returned to the caller unchanged.
            return this.IsAuthorized(null, null);
        }
    }
}
