using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Financeiro.View.BM;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar
{
    /// <summary>
    /// Checks update permission on FinPagarAnalitico, both as an attribute on the operation and by
    /// a direct call through Authorize.
    /// </summary>
    public class FinPagarAnaliticoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The cached service stays on this attribute instance after the first lookup, so later
        /// checks reuse it instead of asking the context again.
        /// </summary>
        private DashboardContaPagarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is looked up from the context only when none is cached; a null context
            // leaves it null.
            if (this._domainService == null)
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DashboardContaPagarDomainService)) as DashboardContaPagarDomainService;
            // A service with IsSecure set is allowed at once. Otherwise the permission string is
            // checked with the service's headers, or with the current HTTP headers when there is
            // no service.
            return this._domainService != null && this._domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        
        /// <summary>
        /// A null principal and context are passed, so the result depends only on the service given
        /// here. When that service is null, the current HTTP headers are checked.
        /// </summary>
        public AuthorizationResult Authorize(DashboardContaPagarDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, using AuthorizationType.Insert.
    /// </summary>
    public class FinPagarAnaliticoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DashboardContaPagarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DashboardContaPagarDomainService)) as DashboardContaPagarDomainService;
            return this._domainService != null && this._domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        
        public AuthorizationResult Authorize(DashboardContaPagarDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check as the update attribute, using AuthorizationType.Delete.
    /// </summary>
    public class FinPagarAnaliticoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DashboardContaPagarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DashboardContaPagarDomainService)) as DashboardContaPagarDomainService;
            return this._domainService != null && this._domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        
        public AuthorizationResult Authorize(DashboardContaPagarDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same check with AuthorizationType.Query, for read operations on FinPagarAnalitico.
    /// </summary>
    public class FinPagarAnaliticoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DashboardContaPagarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null)
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DashboardContaPagarDomainService)) as DashboardContaPagarDomainService;
            // IsSecure set by an earlier write check on the same service instance also lets
            // queries through.
            return this._domainService != null && this._domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar#Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar.FinPagarAnalitico", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        
        public AuthorizationResult Authorize(DashboardContaPagarDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
