/*
 * Four authorization attributes gate the same resource key, one per operation: update (Alterar),
 * insert (Incluir), delete (Deletar) and query (Ler). Each one first looks for a
 * MonitorRecebimentoNFDomainService. It takes it from the AuthorizationContext when the framework
 * supplies one, or from the field that Authorize fills. If that service is found and reports
 * IsSecure, access is allowed at once. Otherwise the operation type, the fixed resource string and
 * request headers go to BeltaroAutorization.ValidateAuthorization, whose result is returned
 * unchanged. The IPrincipal argument plays no part in the decision.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    /// <summary>
    /// Checks updates with AuthorizationType.Alterar. The three classes below repeat this flow word
    /// for word and differ only in the type passed.
    /// </summary>
    public class CfopNaoRelacionadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and read only when IsAuthorized gets a null context. It keeps
        /// the last service passed until the next Authorize call.
        /// </summary>
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            // When the service is missing, headers come from ServiceHelper instead of the service.
            // That happens when Authorize got null, or when GetService returned null or another
            // type and the as cast yielded null.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Alterar, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the check directly, without an AuthorizationContext, by handing over the
        /// service to use.
        /// </summary>
        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            // This assignment must come before the call below, because a null context makes
            // IsAuthorized read this field. For example, Authorize() with no argument stores null,
            // so the answer comes from ValidateAuthorization with ServiceHelper headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update attribute, checked as Incluir.
    /// </summary>
    public class CfopNaoRelacionadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Incluir, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            // Stored before the call for the same reason as in the update attribute.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, checked as Deletar.
    /// </summary>
    public class CfopNaoRelacionadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Deletar, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, checked as Ler for queries.
    /// </summary>
    public class CfopNaoRelacionadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MonitorRecebimentoNFDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Ler, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
