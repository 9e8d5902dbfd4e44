// ---------------------------------------------------------------------
// <summary>
//   Classe _LcfCodigoFiscalOperacao da camada de visão.
// </summary>
// ---------------------------------------------------------------------

namespace Beltaro.Adm.Apoio.Federado.BV.Cfop
{
    #region Bibliotecas

#if !Silverlight
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

#endif
    #endregion
    #region _LcfCodigoFiscalOperacao

    /// <summary>
    /// Classe LcfCodigoFiscalOperacaoUpdateCustomAuthorizationAutoAttribute.
    /// Authorization class do DomainService CfopDomainService.
    /// </summary>
    public class LcfCodigoFiscalOperacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Private CfopDomainService.
        /// </summary>
        private CfopDomainService _domainService = null;

        /// <summary>
        /// Authorization method of the UpdateLcfCodigoFiscalOperacao.
        /// </summary>
        /// <param name="principal">Representa as permissões do usuário.</param>
        /// <param name="authorizationContext">Representa dados do domainService.</param>
        /// <returns>Retorna true se autorizado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auto generated

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CfopDomainService)) as CfopDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.UpdateForm, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.Cfop#Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        /// <summary>
        /// Method used to call authorization to service
        /// </summary>
        /// <param name="domainService">domain service object</param>
        public AuthorizationResult Authorize(CfopDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe LcfCodigoFiscalOperacaoInsertCustomAuthorizationAutoAttribute.
    /// Authorization class do DomainService CfopDomainService.
    /// </summary>
    public class LcfCodigoFiscalOperacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Private CfopDomainService.
        /// </summary>
        private CfopDomainService _domainService = null;

        /// <summary>
        /// Authorization method of the InsertLcfCodigoFiscalOperacao.
        /// </summary>
        /// <param name="principal">Representa as permissões do usuário.</param>
        /// <param name="authorizationContext">Representa dados do domainService.</param>
        /// <returns>Retorna true se autorizado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auto generated

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CfopDomainService)) as CfopDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.InsertForm, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.Cfop#Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        /// <summary>
        /// Method used to call authorization to service
        /// </summary>
        /// <param name="domainService">domain service object</param>
        public AuthorizationResult Authorize(CfopDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe LcfCodigoFiscalOperacaoDeleteCustomAuthorizationAutoAttribute.
    /// Authorization class do DomainService CfopDomainService.
    /// </summary>
    public class LcfCodigoFiscalOperacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Private CfopDomainService.
        /// </summary>
        private CfopDomainService _domainService = null;

        /// <summary>
        /// Authorization method of the DeleteLcfCodigoFiscalOperacao.
        /// </summary>
        /// <param name="principal">Representa as permissões do usuário.</param>
        /// <param name="authorizationContext">Representa dados do domainService.</param>
        /// <returns>Retorna true se autorizado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auto generated

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CfopDomainService)) as CfopDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.DeleteForm, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.Cfop#Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        /// <summary>
        /// Method used to call authorization to service
        /// </summary>
        /// <param name="domainService">domain service object</param>
        public AuthorizationResult Authorize(CfopDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe LcfCodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute.
    /// Authorization class do DomainService CfopDomainService.
    /// </summary>
    public class LcfCodigoFiscalOperacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Private CfopDomainService.
        /// </summary>
        private CfopDomainService _domainService = null;

        /// <summary>
        /// Authorization method of the GetLcfCodigoFiscalOperacao.
        /// </summary>
        /// <param name="principal">Representa as permissões do usuário.</param>
        /// <param name="authorizationContext">Representa dados do domainService.</param>
        /// <returns>Retorna true se autorizado.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auto generated

            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(CfopDomainService)) as CfopDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.QueryForm, "Beltaro.Adm.Apoio.Federado.BV#Beltaro.Adm.Apoio.Federado.BV.Cfop#Beltaro.Adm.Apoio.Federado.BV.Cfop.LcfCodigoFiscalOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        /// <summary>
        /// Method used to call authorization to service
        /// </summary>
        /// <param name="domainService">domain service object</param>
        public AuthorizationResult Authorize(CfopDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion
}
