using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    /// <summary>
    /// Implementa o atributo de autorização da regra 'LcfImpostoRegraAutorizaInsertCustomAuthorization'
    /// </summary>
    public class LcfImpostoRegraAutorizaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // Looked up only while no service is cached; with a null context the field stays null.
            if (_domainService == null)
                _domainService = authorizationContext != null ? authorizationContext.GetService(typeof(WizardSelecaoRegraImpostoDomainService)) as WizardSelecaoRegraImpostoDomainService : null;

            // Secure mode allows the insert at once; otherwise insert rights on the
            // LcfImpostoRegraAutoriza key decide, with service headers preferred over HTTP
            // headers.
            return (_domainService != null && _domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto#Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutoriza", _domainService != null ? _domainService.Headers : ServiceHelper.GetHttpHeaders());
        }

        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Método que executa a autorização.
        /// </summary>
        /// <param name="domainService">Instancia do Domain Service para a autorização personalizada.</param>
        public AuthorizationResult Authorize(WizardSelecaoRegraImpostoDomainService domainService = null)
        {
            // Any earlier cached service is discarded here, even when the argument is null.
            _domainService = domainService;
            // Nulls are fine because only the stored service or HTTP headers feed the decision.
            return IsAuthorized(null, null);
        }

        #endregion
    }
}
