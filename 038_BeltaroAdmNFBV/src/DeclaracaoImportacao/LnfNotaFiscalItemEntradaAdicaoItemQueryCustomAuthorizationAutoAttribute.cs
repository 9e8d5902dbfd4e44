/*
 * Decides whether a caller may run a query. A domain service marked IsSecure is let through at
 * once. Otherwise the decision goes to BeltaroAutorization, with a fixed query resource path and
 * the caller's headers. The framework calls IsAuthorized with its own context, while Authorize
 * lets other code run the same check by first storing a service in the field.
 */
using Newtonsoft.Json;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    public class LnfNotaFiscalItemEntradaAdicaoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and read only when IsAuthorized gets no context. It stays set
        /// after the call, so a later call without a context reuses it.
        /// </summary>
        private DeclaracaoImportacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // With no service at all, the headers come from ServiceHelper.GetHttpHeaders instead
            // of the service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", domainService == null
                ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            // This must be stored before the call below, because IsAuthorized with a null context
            // reads the service from this field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
