namespace Beltaro.Adm.CadastroBase.BV.Serie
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
    public class MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(SerieDomainService)) as SerieDomainService;

            // A secure service has already passed its check; any other call validates the caller.
            if (domainService != null && domainService.IsSecure)
            {
                // With IsSecure on, a check already passed for this service, so the lookup is
                // not repeated.
                return AuthorizationResult.Allowed;
            }
            // Without a domain service the headers come from ServiceHelper; otherwise the
            // service's own headers are used. The resource key names the MvdDocumentoSerie entity,
            // checked for Query.
            return 
                BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.CadastroBase.BV#Beltaro.Adm.CadastroBase.BV.Serie#Beltaro.Adm.CadastroBase.BV.Serie.MvdDocumentoSerie", 
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Authorize method;
        /// </summary>
        /// <param name="domainService">SerieDomainService domainService parameter;</param>
        /// <returns>
        /// AuthorizationResult value;
        /// </returns>
        public AuthorizationResult Authorize(SerieDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
        #endregion

        #region Private Declarations
        private SerieDomainService _domainService = null;
        #endregion
    } // MvdDocumentoSerieFilialQueryCustomAuthorizationAutoAttribute
} // Beltaro.Adm.CadastroBase.BV.Serie
