/*
 * Two authorization attributes decide whether inserts and deletes of TesourariaTotais may proceed.
 * Each allows the call when the domain service it finds reports IsSecure; otherwise it defers to
 * BeltaroAutorization.ValidateAuthorization with its operation type, a fixed resource key and
 * request headers. Authorize serves direct calls: it stores the given service in a field and then
 * runs the same check with no context, which is the only path that reads the field.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
    public class TesourariaTotaisInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DashboardTesourariaDomainService)) as DashboardTesourariaDomainService;

            // IsSecure short-circuits the check; a null service skips this and always goes on to
            // validation.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Headers come from the domain service when one was found, otherwise from the current
            // request through ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization( AuthorizationType.Insert,
                                                           "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaTotais",
                                                           domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DashboardTesourariaDomainService domainService = null)
        {
            // The field has to be set before IsAuthorized runs, since a null context makes it read
            // _domainService; the value stays on this instance until the next Authorize call.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #region Private Variables
        private DashboardTesourariaDomainService _domainService = null;
        #endregion
    }

    /// <summary>
    /// Same check as the insert attribute; only AuthorizationType.Delete differs.
    /// </summary>
    public class TesourariaTotaisDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DashboardTesourariaDomainService)) as DashboardTesourariaDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                                           "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaTotais",
                                                           domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DashboardTesourariaDomainService domainService = null)
        {
            // Passing no service leaves the field null, so the check falls through to validation
            // with the HTTP request headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #region Private Variables
        private DashboardTesourariaDomainService _domainService = null;
        #endregion
    }
}
