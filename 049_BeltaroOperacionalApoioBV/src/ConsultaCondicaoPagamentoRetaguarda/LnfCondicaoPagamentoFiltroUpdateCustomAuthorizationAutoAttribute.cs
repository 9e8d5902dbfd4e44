/*
 * Decides whether an update of LnfCondicaoPagamentoFiltro is allowed, both when used as a
 * data-annotations authorization attribute and when Authorize is called directly. Both routes end
 * in IsAuthorized, which picks a domain service, allows at once if that service reports IsSecure,
 * and otherwise asks BeltaroAutorization.ValidateAuthorization for the Update type.
 */
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    public class LnfCondicaoPagamentoFiltroUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService)) as Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService;
            
            // A service reporting IsSecure gets Allowed straight away, so ValidateAuthorization is
            // not called.
            if (domainService?.IsSecure == true) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed; 
            // If no service was found or stored, the headers come from
            // ServiceHelper.GetHttpHeaders; otherwise the service's own Headers are passed with
            // the Update check.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.LnfCondicaoPagamentoFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService domainService = null)
        {
            // Every call overwrites the stored service, so an argument-less call clears one stored
            // earlier; the null context below makes IsAuthorized read this field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        
        private Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService _domainService = null;
    }
}
