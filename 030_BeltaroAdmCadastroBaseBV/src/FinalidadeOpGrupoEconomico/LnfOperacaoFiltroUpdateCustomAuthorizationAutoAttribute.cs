using System;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using IServiceProvider = System.IServiceProvider;


namespace Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico
{
    /// <summary>
	/// Atributo para customização da tabela LNF_OPERACAO_FILTRO no serviço FinalidadeOpGrupoEconomicoDomainService (relacionado ao ponto funcional FOENT_OPERACAO_FILTRO).
	/// </summary>
	public class LnfOperacaoFiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico#Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico.TbcGrupoEconomico",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
		/// Método que declara o serviço atual no atributo.
		/// </summary>
		/// <param name="domainService">Serviço atual.</param>
		/// <returns>AuthorizationResult.</returns>
		public AuthorizationResult Authorize(FinalidadeOpGrupoEconomicoDomainService domainService = null)
        {
            // A null service leaves nothing to resolve from the null context below, so the
            // check falls back to the current HTTP request headers.
            _domainService = domainService;
            // The principal is never read, so null is passed. A kept service with IsSecure set
            // returns Allowed without checking the key; otherwise the Update permission is
            // validated.
            return IsAuthorized(null, null);
        }

        /// <summary>
		/// Variável interna que guarda o serviço atual.
		/// </summary>
		private FinalidadeOpGrupoEconomicoDomainService _domainService = null;

    }
}
