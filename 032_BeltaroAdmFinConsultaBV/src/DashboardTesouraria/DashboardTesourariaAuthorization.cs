/*
 * Three authorization attributes guard queries on the treasury dashboard's TbcFilial,
 * TesourariaContaCorrenteCaixa and TesourariaReceitaDespesa entities. All three are built the same
 * way and differ only in the '#'-joined resource name they pass to
 * BeltaroAutorization.ValidateAuthorization. The framework calls IsAuthorized with an
 * AuthorizationContext and the domain service is taken from that context. Code can instead call
 * Authorize, which stores the service in a field and then calls IsAuthorized with a null context
 * so the field is read. A service with IsSecure set ends the check at once; otherwise the query
 * right is validated against the service's headers, or against ServiceHelper.GetHttpHeaders when
 * no service is at hand.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
    /// <summary>Query permission on TbcFilial of the treasury dashboard; a secure service is allowed outright.</summary>
    public class TbcFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service handed to Authorize for the IsAuthorized call that follows it with a
        /// null context. It lives on the attribute instance, so each later Authorize call replaces
        /// it.
        /// </summary>
        private DashboardTesourariaDomainService _domainService = null;

        /// <summary>
        /// Calling with no service leaves the field null, so the IsSecure shortcut is skipped and
        /// the headers come from ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(DashboardTesourariaDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context whose service is not a DashboardTesourariaDomainService yields null
            // through the 'as' cast, and the stored field is not consulted in that case.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(DashboardTesourariaDomainService)) as DashboardTesourariaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The resource name joins module, namespace and entity with '#'. The headers come from
            // the service whenever one was resolved.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TbcFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    }

    /// <summary>Query permission on TesourariaContaCorrenteCaixa of the treasury dashboard; a secure service is allowed outright.</summary>
    public class TesourariaContaCorrenteCaixaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DashboardTesourariaDomainService _domainService = null;

        public AuthorizationResult Authorize(DashboardTesourariaDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same resolution as the TbcFilial attribute: whenever a context is passed, it wins
            // over the stored field.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(DashboardTesourariaDomainService)) as DashboardTesourariaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaContaCorrenteCaixa", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    }

    /// <summary>Query permission on TesourariaReceitaDespesa of the treasury dashboard; a secure service is allowed outright.</summary>
    public class TesourariaReceitaDespesaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DashboardTesourariaDomainService _domainService = null;

        public AuthorizationResult Authorize(DashboardTesourariaDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(DashboardTesourariaDomainService)) as DashboardTesourariaDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.Fin.Consulta.BV#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.TesourariaReceitaDespesa", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
    }
}
