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
            // The service is looked up only while the field is still null.
            if (_domainService == null)
                _domainService = authorizationContext != null ? authorizationContext.GetService(typeof(WizardSelecaoRegraImpostoDomainService)) as WizardSelecaoRegraImpostoDomainService : null;

            // Secure mode allows the insert; otherwise insert rights on the LcfImpostoRegra key
            // decide.
            return (_domainService != null && _domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra", _domainService != null ? _domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Método que executa a autorização.
        /// </summary>
        /// <param name="domainService">Instancia do Domain Service para a autorização personalizada.</param>
        public AuthorizationResult Authorize(WizardSelecaoRegraImpostoDomainService domainService = null)
        {
            // Overwrites any earlier service, so the next check sees only this argument.
            _domainService = domainService;
            // The check reads neither argument, so both are null.
            return IsAuthorized(null, null);
        }

        #endregion
    }
}
