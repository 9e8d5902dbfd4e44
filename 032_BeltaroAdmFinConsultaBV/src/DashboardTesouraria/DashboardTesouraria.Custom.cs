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
            // Once a domain service is held, the context is not consulted again, so a service
            // passed to Authorize takes precedence over one the context could supply.
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(DashboardTesourariaDomainService)) as DashboardTesourariaDomainService;

            // A service flagged IsSecure skips the rights check entirely; this check must stay
            // ahead of ValidateAuthorization.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Without a domain service, the rights check reads the headers of the current HTTP
            // request instead of the service's own headers.
            return BeltaroAutorization.ValidateAuthorization( AuthorizationType.Insert,
                                                           "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaTotais",
                                                           _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(DashboardTesourariaDomainService domainService = null)
        {
            // Passing null clears any cached service, so the check falls back to the current
            // request's headers.
            _domainService = domainService;
            // A null context is tolerated because the lookup above uses a null-conditional call.
            return IsAuthorized(null, null);
        }
        #region Private Variables
        private DashboardTesourariaDomainService _domainService = null;
        #endregion
    }

    public class TesourariaTotaisDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(DashboardTesourariaDomainService)) as DashboardTesourariaDomainService;

            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // Same order as the insert check, but it asks for Delete rights on the same record
            // type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                                           "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaTotais",
                                                           _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(DashboardTesourariaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #region Private Variables
        private DashboardTesourariaDomainService _domainService = null;
        #endregion
    }
}
