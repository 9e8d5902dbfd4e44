using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao
{
	/// <summary>
	/// Authorization for listing the local import tax rules. It can run as an attribute, or
	/// directly through Authorize when no domain service can be given.
	/// </summary>
	public class Regra_LISTAQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoLocalImportacaoDomainService)) as RegraImpostoLocalImportacaoDomainService;

            // Se o domain service existir e for seguro, permite acesso
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }

			// The permission key joins assembly, namespace and full type name with '#'. With no
			// domain service, the current HTTP headers are used instead of the service's.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Entity, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Chamar este método quando se quiser autorizar e permitir que o usuário não esteja necessariamente dentro do domínio de serviço, por exemplo, na interface ConsultaServidor não é possível 
        /// informar o domínio de serviço. Assim passe null como parâmetro para o método.
        /// Entretanto, caso o usuário esteja dentro de um domínio de serviço, passe o mesmo como parâmetro, para que assim seja permitido ou não para o trecho autorizado apenas no contexto do domínio citado.
        /// </summary>
        /// <param name="domainService"></param>
        /// <returns>Retorna se usuário possui ou não permissão</returns>
        public AuthorizationResult Authorize(RegraImpostoLocalImportacaoDomainService domainService = null)
        {
            _domainService = domainService;
            // Null principal and context are fine here, because the lookup is skipped when the
            // context is null.
            return IsAuthorized(null, null);
        }
        
        private RegraImpostoLocalImportacaoDomainService _domainService = null;
	}
}
