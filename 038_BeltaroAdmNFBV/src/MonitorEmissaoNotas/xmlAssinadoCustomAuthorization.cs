/*
 * Four authorization attributes guard the xmlAssinado resource, one each for Update, Insert,
 * Delete and View, where View is used for queries. Each resolves a
 * MonitorEmissaoNotasDomainService from the framework's authorization context, or from a field
 * that Authorize sets before calling IsAuthorized with a null context. A service with IsSecure
 * true is allowed outright. Otherwise BeltaroAutorization.ValidateAuthorization decides, given the
 * operation type, a resource string ending in xmlAssinado, and either the service's Headers or
 * ServiceHelper.GetHttpHeaders() when no service is found.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.Adm.NF.BV.MonitorEmissaoNotas
{
    public class xmlAssinadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private MonitorEmissaoNotasDomainService _domainService = null;

        /// <summary>
        /// The as cast turns a missing or wrongly typed service into null, which sends the check to
        /// ValidateAuthorization with ServiceHelper headers. Example: a secure service returns
        /// Allowed, and a non-secure one passes its own Headers with Update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Recuperando o service do contexto
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorEmissaoNotasDomainService)) as MonitorEmissaoNotasDomainService;

            //Caso o service seja seguro

            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorEmissaoNotas#Beltaro.Adm.NF.BV.MonitorEmissaoNotas.xmlAssinado",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// For direct calls.
        /// </summary>
        public AuthorizationResult Authorize(MonitorEmissaoNotasDomainService domainService = null)
        {
            // Must come before the call, since IsAuthorized reads this field only because the
            // context argument is null. Omitting the argument stores null and clears a service
            // from an earlier call.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the Update attribute, with AuthorizationType.Insert.
    /// </summary>
    public class xmlAssinadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorEmissaoNotasDomainService _domainService = null;

        /// <summary>
        /// The principal argument is ignored on every path; only the service and the headers reach
        /// ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Recuperando o service do contexto
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorEmissaoNotasDomainService)) as MonitorEmissaoNotasDomainService;

            //Caso o service seja seguro

            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorEmissaoNotas#Beltaro.Adm.NF.BV.MonitorEmissaoNotas.xmlAssinado",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorEmissaoNotasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete variant, which differs from the others only in the type argument.
    /// </summary>
    public class xmlAssinadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorEmissaoNotasDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Recuperando o service do contexto
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorEmissaoNotasDomainService)) as MonitorEmissaoNotasDomainService;

            //Caso o service seja seguro

            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorEmissaoNotas#Beltaro.Adm.NF.BV.MonitorEmissaoNotas.xmlAssinado",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorEmissaoNotasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Queries on xmlAssinado are checked as AuthorizationType.View.
    /// </summary>
    public class xmlAssinadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorEmissaoNotasDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //Recuperando o service do contexto
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorEmissaoNotasDomainService)) as MonitorEmissaoNotasDomainService;

            //Caso o service seja seguro

            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.View, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorEmissaoNotas#Beltaro.Adm.NF.BV.MonitorEmissaoNotas.xmlAssinado",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorEmissaoNotasDomainService domainService = null)
        {
            // Set before IsAuthorized runs so the null-context path reads this service.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
