/*
 * Guards update, insert, delete and query access through four authorization attributes that share
 * one flow and differ only in the AuthorizationType they pass on. Each check resolves a
 * CadastroReferenciaCruzadaUfIcmsDomainService from the pipeline's authorization context or, when
 * there is no context, from the field that Authorize sets just before it calls IsAuthorized. A
 * service that reports IsSecure allows the operation at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, using the fixed resource path and the
 * service's headers, or the current HTTP headers from ServiceHelper when no service was found.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms
{
    /// <summary>
    /// Update check; apart from AuthorizationType.Update its steps match the other three attributes
    /// in this file.
    /// </summary>
    public class LcfIcmsInterestadualUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call and is consulted only on the context-free
        /// path; a null argument clears it.
        /// </summary>
        private CadastroReferenciaCruzadaUfIcmsDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroReferenciaCruzadaUfIcmsDomainService)) as CadastroReferenciaCruzadaUfIcmsDomainService;

            // The secure shortcut wins before any header is read, so a secure service is allowed
            // whatever the permission store would say.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The header source follows the resolved service: its own Headers when there is one,
            // else ServiceHelper.GetHttpHeaders() for the current request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms#Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets callers run the check outside the attribute pipeline, optionally with a service
        /// whose IsSecure flag and headers then drive the result.
        /// </summary>
        public AuthorizationResult Authorize(CadastroReferenciaCruzadaUfIcmsDomainService domainService = null)
        {
            // Must come before the call below, because IsAuthorized(null, null) finds the service
            // only through this field.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check, passing AuthorizationType.Add.
    /// </summary>
    public class LcfIcmsInterestadualInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroReferenciaCruzadaUfIcmsDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the result of GetService is used even when it is null; the stored
            // field is not a fallback here.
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
    /// Delete check, passing AuthorizationType.Remove.
    /// </summary>
    public class LcfIcmsInterestadualDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroReferenciaCruzadaUfIcmsDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroReferenciaCruzadaUfIcmsDomainService)) as CadastroReferenciaCruzadaUfIcmsDomainService;

            // Example: a context whose service has IsSecure true returns Allowed here, and
            // ValidateAuthorization is never reached.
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
    /// Query check, passing AuthorizationType.Query.
    /// </summary>
    public class LcfIcmsInterestadualQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private CadastroReferenciaCruzadaUfIcmsDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Example: Authorize(null) leads here with a null context and a null field, so the
            // check falls through to ValidateAuthorization using the ServiceHelper headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CadastroReferenciaCruzadaUfIcmsDomainService)) as CadastroReferenciaCruzadaUfIcmsDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms#Beltaro.Adm.Apoio.Federado.BV.CadastroReferenciaCruzadaUfIcms.GeoUnidadeFederacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(CadastroReferenciaCruzadaUfIcmsDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
