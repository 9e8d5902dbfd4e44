namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao
{
    #region Usings
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    #endregion

    /// <summary>
    /// CustomAuthorizationAutoAttribute class;
    /// </summary>
    public class DadosImportInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Methods

        /// <summary>
        /// IsAuthorized method;
        /// </summary>
        /// <param name="principal">IPrincipal principal parameter;</param>
        /// <param name="authorizationContext">AuthorizationContext authorizationContext parameter;</param>
        /// <returns>
        /// AuthorizationResult value;
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service found on the first call is kept in the field, so later calls on the same
            // attribute instance reuse it.
            if (_domainService == null)
            {
                // The null-conditional operator covers Authorize, which passes a null context; the
                // domain service then stays null.
                _domainService = authorizationContext?.GetService(typeof(RegraImpostoLocalImportacaoDomainService)) as RegraImpostoLocalImportacaoDomainService;
            }

            // Caso tenha selecionado a opção de não usar autorização, apenas valida se está logado;
            if (_domainService != null && _domainService.IsSecure == false)
            {
                // With IsSecure off, the permission lookup is skipped and any caller is allowed to
                // insert.
                return AuthorizationResult.Allowed;
            }
            // The key shares Regra_LISTA with the other rule checks; only the Insert type
            // separates them. Without a service, the headers come from ServiceHelper.
            return 
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA", 
                (_domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
        }

        /// <summary>
        /// Authorize method;
        /// </summary>
        /// <param name="domainService">RegraImpostoLocalImportacaoDomainService domainService parameter;</param>
        /// <returns>
        /// AuthorizationResult value;
        /// </returns>
        public AuthorizationResult Authorize(RegraImpostoLocalImportacaoDomainService domainService = null)
        {
            // This overwrites any cached service, including with null, which makes the check fall
            // back to ServiceHelper headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion

        #region Private Declarations
        private RegraImpostoLocalImportacaoDomainService _domainService = null;
        #endregion
    } // DadosImportInsertCustomAuthorizationAutoAttribute
} // Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao
