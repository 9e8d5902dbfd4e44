/*
 * Decides whether a query on LnfCondicaoPagamentoFiltro is allowed, both when used as a
 * data-annotations authorization attribute and when Authorize is called directly. Both routes end
 * in IsAuthorized, which picks a domain service, allows at once if that service reports IsSecure,
 * and otherwise asks BeltaroAutorization.ValidateAuthorization for the Query type.
 */
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    public class LnfCondicaoPagamentoFiltroQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService)) as Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService;
            
            // A secure service ends the check here with Allowed, and ValidateAuthorization is
            // skipped.
            if (domainService?.IsSecure == true) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed; 
            // Without a service (none stored, or the context held none of this type), the headers
            // are taken from ServiceHelper.GetHttpHeaders instead of the service's Headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.LnfCondicaoPagamentoFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService domainService = null)
        {
            // Each call replaces the stored service, so calling with no argument leaves the field
            // null; the null context passed below directs IsAuthorized to this field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        
        private Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService _domainService = null;
    }
}
