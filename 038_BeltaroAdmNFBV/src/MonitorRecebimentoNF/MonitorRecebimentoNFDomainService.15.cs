/*
 * Two authorization attributes decide access for the MonitorRecebimentoNF domain service: one
 * passes AuthorizationType.DS_D and the other DS_S, both with the same LnfNotaFiscalEntrada
 * resource key. Each can run through the framework, which supplies an AuthorizationContext, or
 * through Authorize, which stores a service in a field and then calls IsAuthorized with no
 * context. Either path ends in the same test on the resolved service.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Data.SqlClient;
using Beltaro.Data;
using Beltaro.Ensemble.Component;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    #region ..:: Authorizations ::..

    public class TbcFornecedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;
            // A resolved service whose IsSecure is true returns Allowed at once. A null service,
            // or one with IsSecure false, goes to ValidateAuthorization, which gets that service's
            // Headers or, when no service was found, the current HTTP headers.
            return !((domainService == null) || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.DS_D, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            // The stored service outlives this call, so a later context-less IsAuthorized on the
            // same instance reuses it. Passing null makes the check fall back to the HTTP headers.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the delete attribute above; the only difference is that it passes DS_S.
    /// </summary>
    public class TbcFornecedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;
            return !((domainService == null) || !domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.DS_S, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    #endregion
}
