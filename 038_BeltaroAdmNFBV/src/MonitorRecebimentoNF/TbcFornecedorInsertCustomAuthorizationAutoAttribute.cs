/*
 * An authorization attribute that checks inserts on the incoming-invoice entity. It lets a secure
 * MonitorRecebimentoNFDomainService pass at once. Otherwise it asks BeltaroAutorization to
 * validate an Insert, sending that service's headers or, with no service, the current HTTP
 * headers.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Net.Http;
using Beltaro.Business.Tools;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    public class TbcFornecedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize, and it stays on the attribute instance after that call.
        /// </summary>
        private MonitorRecebimentoNFDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(MonitorRecebimentoNFDomainService)) as MonitorRecebimentoNFDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            else
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.MonitorRecebimentoNF#Beltaro.Adm.NF.BV.MonitorRecebimentoNF.LnfNotaFiscalEntrada", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        public AuthorizationResult Authorize(MonitorRecebimentoNFDomainService domainService = null)
        {
            // Must be stored before the call, because IsAuthorized gets a null context and then
            // reads this field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
