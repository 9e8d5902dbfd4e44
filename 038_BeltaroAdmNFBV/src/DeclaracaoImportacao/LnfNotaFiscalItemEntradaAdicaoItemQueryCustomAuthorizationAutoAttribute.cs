using Newtonsoft.Json;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    /// <summary>
    /// Query authorization for this lookup; it passes when the domain service reports itself
    /// secure, otherwise the caller's permission on the declaration entity is checked.
    /// </summary>
    public class LnfNotaFiscalItemEntradaAdicaoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DeclaracaoImportacaoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is looked up only once and reused, so a value set earlier by Authorize
            // is kept instead of being replaced from the context.
            if (_domainService == null)
                _domainService = authorizationContext?.GetService(typeof(DeclaracaoImportacaoDomainService)) as DeclaracaoImportacaoDomainService;

            // A null service never short-circuits here; it falls through to the permission check.
            if (_domainService != null && _domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // With no domain service the headers come from the current HTTP request; with one they
            // come from the service's own Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.DeclaracaoImportacao#Beltaro.Adm.NF.BV.DeclaracaoImportacao.LnfDiDeclaracaoImportacao", _domainService == null
                ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Passing null clears any service cached earlier, so the next check reads headers from the
        /// HTTP request.
        /// </summary>
        public AuthorizationResult Authorize(DeclaracaoImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context are both null here, which is safe only because IsAuthorized
            // guards the context with ?. and never reads the principal.
            return IsAuthorized(null, null);
        }
    }
}
