using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja
{
    /// <summary>
    /// Classe de autorização da Operação Update na Solução Validacao Atendimento Loja.
    /// </summary>
    public class AtendimentosUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize; IsAuthorized reads it only when no authorization
        /// context is given.
        /// </summary>
        private ValidacaoAtendimentoLojaDomainService _domainService = null;

        /// <summary>
        /// Verifica se o usuário possui autorização para o método Update.
        /// </summary>
        /// <param name="principal">IPrincipal</param>
        /// <param name="authorizationContext">AuthorizationContext.</param>
        /// <returns>AuthorizationResult</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from the authorization context when one is given; a null context,
            // as from Authorize, uses the service passed there.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ValidacaoAtendimentoLojaDomainService)) as ValidacaoAtendimentoLojaDomainService;
            // A secure service context short-circuits the permission check entirely; IsSecure must
            // be exactly true, and a missing service never grants access by this path.
            if (domainService != null && domainService.IsSecure == true)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // Without a service, headers come from the current HTTP request via ServiceHelper;
            // with one, the service's own Headers are sent, so the permission lookup depends on
            // which path resolved the service.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Chama o método protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext).
        /// </summary>
        /// <param name="domainService">ValidacaoAtendimentoLojaDomainService.</param>
        /// <returns>AuthorizationResult</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ValidacaoAtendimentoLojaDomainService domainService = null)
        {
            // Each Authorize call decides from its own argument, which may be null, whether the
            // secure shortcut and the service headers apply.
            this._domainService = domainService as ValidacaoAtendimentoLojaDomainService;
            // Principal and context are passed as null; the principal is never read, and the null
            // context means the service comes only from the argument.
            return this.IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Classe de autorização da Operação Insert na Solução Validacao Atendimento Loja.
    /// </summary>
    public class AtendimentosInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private ValidacaoAtendimentoLojaDomainService _domainService = null;

        /// <summary>
        /// Verifica se o usuário possui autorização para o método Insert.
        /// </summary>
        /// <param name="principal">IPrincipal</param>
        /// <param name="authorizationContext">AuthorizationContext.</param>
        /// <returns>AuthorizationResult</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Same resolution rule as the Update attribute: the context's service when a context
            // is given, else the one passed to Authorize.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ValidacaoAtendimentoLojaDomainService)) as ValidacaoAtendimentoLojaDomainService;
            if (domainService != null && domainService.IsSecure == true)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // The resource key is identical for all four operations; only the AuthorizationType
            // differs, so changing the key in one class without the others splits the permission
            // set.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Chama o método protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext).
        /// </summary>
        /// <param name="domainService">ValidacaoAtendimentoLojaDomainService.</param>
        /// <returns>AuthorizationResult</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ValidacaoAtendimentoLojaDomainService domainService = null)
        {
            // Each call decides from its own argument, as in the Update attribute.
            this._domainService = domainService as ValidacaoAtendimentoLojaDomainService;
            return this.IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Classe de autorização da Operação Delete na Solução Validacao Atendimento Loja.
    /// </summary>
    public class AtendimentosDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private ValidacaoAtendimentoLojaDomainService _domainService = null;

        /// <summary>
        /// Verifica se o usuário possui autorização para o método Delete.
        /// </summary>
        /// <param name="principal">IPrincipal</param>
        /// <param name="authorizationContext">AuthorizationContext.</param>
        /// <returns>AuthorizationResult</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Same resolution rule as the Update attribute: the context's service when a context
            // is given, else the one passed to Authorize.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ValidacaoAtendimentoLojaDomainService)) as ValidacaoAtendimentoLojaDomainService;
            if (domainService != null && domainService.IsSecure == true)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // Delete shares the resource key with Query, Insert and Update and differs only in
            // AuthorizationType.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Chama o método protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext).
        /// </summary>
        /// <param name="domainService">ValidacaoAtendimentoLojaDomainService.</param>
        /// <returns>AuthorizationResult</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ValidacaoAtendimentoLojaDomainService domainService = null)
        {
            // Each call decides from its own argument, as in the Update attribute.
            this._domainService = domainService as ValidacaoAtendimentoLojaDomainService;
            return this.IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Classe de autorização da Operação Query na Solução Validacao Atendimento Loja.
    /// </summary>
    public class AtendimentosQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private ValidacaoAtendimentoLojaDomainService _domainService = null;

        /// <summary>
        /// Verifica se o usuário possui autorização para o método Query.
        /// </summary>
        /// <param name="principal">IPrincipal</param>
        /// <param name="authorizationContext">AuthorizationContext.</param>
        /// <returns>AuthorizationResult</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Same resolution rule as the Update attribute: the context's service when a context
            // is given, else the one passed to Authorize.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ValidacaoAtendimentoLojaDomainService)) as ValidacaoAtendimentoLojaDomainService;
            if (domainService != null && domainService.IsSecure == true)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            // Query shares the resource key with the other operations and differs only in
            // AuthorizationType.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja#Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Chama o método protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext).
        /// </summary>
        /// <param name="domainService">ValidacaoAtendimentoLojaDomainService.</param>
        /// <returns>AuthorizationResult</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ValidacaoAtendimentoLojaDomainService domainService = null)
        {
            // Each call decides from its own argument, as in the Update attribute.
            this._domainService = domainService as ValidacaoAtendimentoLojaDomainService;
            return this.IsAuthorized(principal: null, authorizationContext: null);
        }
    }
}
