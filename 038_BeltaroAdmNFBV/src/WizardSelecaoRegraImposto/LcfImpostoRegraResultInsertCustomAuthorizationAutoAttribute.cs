using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    /// <summary>
    /// Implementa o atributo de autorização da regra 'LcfImpostoRegraResultInsertCustomAuthorization'
    /// </summary>
    public class LcfImpostoRegraResultInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Propriedades Privadas

        private WizardSelecaoRegraImpostoDomainService _domainService = null;

        #endregion

        #region Métodos Protegidos

        /// <summary>
        /// Método que implementa a autorização.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(WizardSelecaoRegraImpostoDomainService)) as WizardSelecaoRegraImpostoDomainService;

            // Secure mode allows the insert; otherwise insert rights on the LcfImpostoRegra key
            // decide.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Método que executa a autorização.
        /// </summary>
        /// <param name="domainService">Instancia do Domain Service para a autorização personalizada.</param>
        public AuthorizationResult Authorize(WizardSelecaoRegraImpostoDomainService domainService = null)
        {
            _domainService = domainService;
            // The check reads neither argument, so both are null.
            return IsAuthorized(null, null);
        }

        #endregion
    }
}
