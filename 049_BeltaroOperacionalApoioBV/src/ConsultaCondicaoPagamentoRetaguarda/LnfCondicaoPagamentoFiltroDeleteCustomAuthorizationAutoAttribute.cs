/*
 * Decides whether a delete of LnfCondicaoPagamentoFiltro is allowed, both when used as a
 * data-annotations authorization attribute and when Authorize is called directly. Both routes end
 * in IsAuthorized, which picks a domain service, allows at once if that service reports IsSecure,
 * and otherwise asks BeltaroAutorization.ValidateAuthorization for the Delete type.
 */
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    public class LnfCondicaoPagamentoFiltroDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService)) as Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService;
            
            // A secure service short-circuits the check, so ValidateAuthorization is never
            // reached.
            if (domainService?.IsSecure == true) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed; 
            // With no service (none stored, or the context held none of this type), the headers
            // come from ServiceHelper.GetHttpHeaders instead of the service's own Headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.LnfCondicaoPagamentoFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService domainService = null)
        {
            // Each call overwrites the field, so a call without an argument clears any service
            // stored earlier; the null context passed below makes IsAuthorized read this field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        
        private Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService _domainService = null;
    }
}
