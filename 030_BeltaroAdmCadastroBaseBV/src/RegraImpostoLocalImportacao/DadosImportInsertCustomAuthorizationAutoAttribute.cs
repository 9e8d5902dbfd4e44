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
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RegraImpostoLocalImportacaoDomainService)) as RegraImpostoLocalImportacaoDomainService;

            // A secure service has already passed its check; any other call validates the caller.
            if (domainService != null && domainService.IsSecure)
            {
                // With IsSecure on, a check already passed for this service, so the lookup is
                // not repeated.
                return AuthorizationResult.Allowed;
            }
            // The key shares Regra_LISTA with the other rule checks; only the Insert type
            // separates them. Without a service, the headers come from ServiceHelper.
            return 
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao.Regra_LISTA", 
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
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
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion

        #region Private Declarations
        private RegraImpostoLocalImportacaoDomainService _domainService = null;
        #endregion
    } // DadosImportInsertCustomAuthorizationAutoAttribute
} // Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao
