using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    /// <summary>
    /// Implementa o atributo de autorização da regra 'LcfImpostoRegraResultQueryCustomAuthorization'
    /// </summary>
    public class LcfImpostoRegraResultQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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

            // Same key and query right as the rule query attribute; secure mode skips the check.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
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
            // Null arguments suffice because the principal is not consulted.
            return IsAuthorized(null, null);
        }

        #endregion
    }
}
