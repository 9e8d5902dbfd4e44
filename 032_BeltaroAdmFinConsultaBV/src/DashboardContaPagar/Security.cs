/*
 * Four authorization attributes guard update, insert, delete and query on FinPagarAnalitico, and
 * they differ only in the AuthorizationType they pass on. Each finds the domain service either
 * from the framework's AuthorizationContext or, when called through Authorize, from a field set
 * just before. A service already marked IsSecure is allowed at once; otherwise
 * BeltaroAutorization.ValidateAuthorization decides, using a fixed resource path and the request
 * headers. Authorize must store the service before it calls IsAuthorized, since a null context
 * sends the lookup to that field.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Financeiro.View.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar
{
    /// <summary>
    /// Checks update authorization; the domain service also constructs it directly and calls
    /// Authorize when the framework check did not run.
    /// </summary>
    public class FinPagarAnaliticoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private DashboardContaPagarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(DashboardContaPagarDomainService)) as DashboardContaPagarDomainService;
            // Headers come from the service when one is found and from
            // ServiceHelper.GetHttpHeaders otherwise. The resource path joins two namespace names
            // and the full entity type name with '#'. For example, a service with IsSecure set
            // returns Allowed without calling ValidateAuthorization at all.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(DashboardContaPagarDomainService domainService = null)
        {
            // Passing both arguments as null makes IsAuthorized use the stored service; the
            // principal is never read. With the default null service, the check falls back to
            // ServiceHelper headers.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same logic as the update attribute, with AuthorizationType.Insert.
    /// </summary>
    public class FinPagarAnaliticoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DashboardContaPagarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(DashboardContaPagarDomainService)) as DashboardContaPagarDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(DashboardContaPagarDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same logic, with AuthorizationType.Delete.
    /// </summary>
    public class FinPagarAnaliticoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DashboardContaPagarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(DashboardContaPagarDomainService)) as DashboardContaPagarDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(DashboardContaPagarDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same logic, with AuthorizationType.Query, so read access is decided against the same
    /// resource path.
    /// </summary>
    public class FinPagarAnaliticoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DashboardContaPagarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(DashboardContaPagarDomainService)) as DashboardContaPagarDomainService;
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public AuthorizationResult Authorize(DashboardContaPagarDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
