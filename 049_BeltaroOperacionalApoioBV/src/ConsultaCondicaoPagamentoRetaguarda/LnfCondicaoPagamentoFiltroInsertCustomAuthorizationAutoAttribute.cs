/*
 * Decides whether an insert of LnfCondicaoPagamentoFiltro is allowed, both when used as a
 * data-annotations authorization attribute and when Authorize is called directly. Both routes end
 * in IsAuthorized, which picks a domain service, allows at once if that service reports IsSecure,
 * and otherwise asks BeltaroAutorization.ValidateAuthorization for the Insert type.
 */
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    public class LnfCondicaoPagamentoFiltroInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService)) as Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService;
            
            // When the service is secure, Allowed is returned without consulting
            // ValidateAuthorization.
            if (domainService?.IsSecure == true) return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed; 
            // A null service, whether never stored or not found in the context, means the headers
            // come from ServiceHelper.GetHttpHeaders rather than the service's Headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Apoio.BV#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda#Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.LnfCondicaoPagamentoFiltro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService domainService = null)
        {
            // The field is replaced on every call, including with null when no argument is given;
            // passing a null context below is what makes IsAuthorized use it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        
        private Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda.ConsultaCondicaoPagamentoRetaguardaDomainService _domainService = null;
    }
}
