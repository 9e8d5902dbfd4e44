using System;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using IServiceProvider = System.IServiceProvider;


namespace Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico
{
    /// <summary>
	/// Atributo para customização da tabela LCF_OPERACAO_FINALIDADE no serviço FinalidadeOpGrupoEconomicoDomainService (relacionado ao ponto funcional FOENT_LCF_OPERACAO_FINALIDADE).
	/// </summary>
	public class LcfOperacaoFinalidadeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
		/// Método que valida as permissões.
		/// </summary>
		/// <param name="principal">Principal.</param>
		/// <param name="authorizationContext">AuthorizationContext.</param>
		/// <returns>AuthorizationResult.</returns>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // pega a instância do serviço
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(FinalidadeOpGrupoEconomicoDomainService)) as FinalidadeOpGrupoEconomicoDomainService;

            // se o serviço é seguro, utiliza a autorização apenas do host
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // verifica a permissão
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Remove, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico#Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.TbcGrupoEconomico",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
		/// Método que declara o serviço atual no atributo.
		/// </summary>
		/// <param name="domainService">Serviço atual.</param>
		/// <returns>AuthorizationResult.</returns>
		public AuthorizationResult Authorize(FinalidadeOpGrupoEconomicoDomainService domainService = null)
        {
            // When null is passed, the context below is also null, so no service can be resolved
            // and the check reads the headers of the current HTTP request instead of the
            // service's own.
            _domainService = domainService;
            // Principal and context are both null because this check never reads the principal.
            // The null-conditional lookup then yields no service. A kept service that reports
            // IsSecure returns Allowed at once; otherwise the Remove permission on the key is
            // validated with the chosen headers.
            return IsAuthorized(null, null);
        }

        /// <summary>
		/// Variável interna que guarda o serviço atual.
		/// </summary>
		private FinalidadeOpGrupoEconomicoDomainService _domainService = null;

    }
}
