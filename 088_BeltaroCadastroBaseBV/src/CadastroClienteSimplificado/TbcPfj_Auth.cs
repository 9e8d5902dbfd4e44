using Beltaro.CadastroBase.BV.CadastroClienteSimplificado;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;


namespace Beltaro.CadastroBase.BV.CadastroClienteSimplificado
{
    /// <summary>
    /// Authorizes update operations on TbcPfj. Query, insert and delete use identical copies that
    /// differ only in the AuthorizationType passed.
    /// </summary>
    public class TbcPfjUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        #region Métodos Auxiliares

        /// <summary>
        /// Serviço do contexto a ser validado
        /// </summary> 
        private CadastroClienteSimplificadoDomainService _domainService = null;

        /// <summary>
        /// Indica se o acesso a entidade é autorizado
        /// </summary>
        /// <param name="principal">Entidade de autenticação</param>
        /// <param name="authorizationContext">Contexto da autorização</param>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroClienteSimplificadoDomainService)) as CadastroClienteSimplificadoDomainService;

            // A service flagged IsSecure is allowed without calling ValidateAuthorization. Without
            // a service, the request HTTP headers are validated instead of the service headers.
            return domainService != null && domainService.IsSecure ? 
                AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroClienteSimplificado#Beltaro.CadastroBase.BV.CadastroClienteSimplificado.TbcPfj", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Lets callers check permission directly.
        /// </summary>
        public AuthorizationResult Authorize(CadastroClienteSimplificadoDomainService domainService = null)
        {
            _domainService = domainService;

            // Passing a null context is safe because of the ?. lookup. With no service supplied,
            // the check falls back to ServiceHelper.GetHttpHeaders.
            return this.IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Same rules as the update attribute, checked with AuthorizationType.Insert.
    /// </summary>
    public class TbcPfjInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        #region Métodos Auxiliares

        /// <summary>
        /// Serviço do contexto a ser validado
        /// </summary> 
        private CadastroClienteSimplificadoDomainService _domainService = null;

        /// <summary>
        /// Indica se o acesso a entidade é autorizado
        /// </summary>
        /// <param name="principal">Entidade de autenticação</param>
        /// <param name="authorizationContext">Contexto da autorização</param>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroClienteSimplificadoDomainService)) as CadastroClienteSimplificadoDomainService;

            // IsSecure bypasses the insert check entirely. Otherwise headers come from the service
            // or, without one, from the current HTTP request.
            return domainService != null && domainService.IsSecure ? 
                AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroClienteSimplificado#Beltaro.CadastroBase.BV.CadastroClienteSimplificado.TbcPfj", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(CadastroClienteSimplificadoDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Same rules as the update attribute, checked with AuthorizationType.Delete.
    /// </summary>
    public class TbcPfjDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        #region Métodos Auxiliares

        /// <summary>
        /// Serviço do contexto a ser validado
        /// </summary> 
        private CadastroClienteSimplificadoDomainService _domainService = null;

        /// <summary>
        /// Indica se o acesso a entidade é autorizado
        /// </summary>
        /// <param name="principal">Entidade de autenticação</param>
        /// <param name="authorizationContext">Contexto da autorização</param>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroClienteSimplificadoDomainService)) as CadastroClienteSimplificadoDomainService;

            // IsSecure bypasses the delete check. The resource key must stay identical across the
            // four attributes to address the same entity.
            return domainService != null && domainService.IsSecure ? 
                AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroClienteSimplificado#Beltaro.CadastroBase.BV.CadastroClienteSimplificado.TbcPfj", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(CadastroClienteSimplificadoDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
        #endregion
    }
    /// <summary>
    /// Same rules as the update attribute, checked with AuthorizationType.Query.
    /// </summary>
    public class TbcPfjQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {

        #region Métodos Auxiliares

        /// <summary>
        /// Serviço do contexto a ser validado
        /// </summary> 
        private CadastroClienteSimplificadoDomainService _domainService = null;

        /// <summary>
        /// Indica se o acesso a entidade é autorizado
        /// </summary>
        /// <param name="principal">Entidade de autenticação</param>
        /// <param name="authorizationContext">Contexto da autorização</param>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(CadastroClienteSimplificadoDomainService)) as CadastroClienteSimplificadoDomainService;

            // IsSecure bypasses the query check. Otherwise validation uses the service headers or
            // the request headers.
            return domainService != null && domainService.IsSecure ?
                AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.CadastroBase.BV#Beltaro.CadastroBase.BV.CadastroClienteSimplificado#Beltaro.CadastroBase.BV.CadastroClienteSimplificado.TbcPfj", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(CadastroClienteSimplificadoDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
        #endregion
    }
}
