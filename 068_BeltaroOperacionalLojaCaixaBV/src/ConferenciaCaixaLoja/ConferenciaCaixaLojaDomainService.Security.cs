namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    #region Authorizations
    /// <summary>
    /// Validações de permissões para o include Lojas
    /// </summary>
    public class LojasSelecionarQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Authorizations

        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="principal">Identificação do usuário</param>
        /// <param name="authorizationContext">Contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Grants access without a permission check only when a domain service was found and
            // reports IsSecure. Otherwise the query permission is validated against the Filtro
            // resource key, using the service's headers when one is present and the current HTTP
            // headers when it is not.
            return domainService != null && domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            // Both arguments are null here, so the decision rests entirely on the service just
            // stored or on the current HTTP headers.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService _domainService = null;
        #endregion Authorizations
    }
    /// <summary>
    /// Validações de permissões para o include Loja Terminal
    /// </summary>
    public class LojaTerminalSelecionarUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Authorizations

        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="principal">Identificação do usuário</param>
        /// <param name="authorizationContext">Contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Skips the check for a secure domain service. Otherwise it validates the Update
            // permission on the same Filtro resource key that the query, insert and delete checks
            // use, so a single permission entry governs terminal updates.
            return domainService != null && domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            // Null principal and context: only the stored service or the current HTTP headers
            // decide the result.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService _domainService = null;
        #endregion Authorizations
    }
    /// <summary>
    /// Validações de permissões para o include Loja Terminal
    /// </summary>
    public class LojaTerminalSelecionarInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Authorizations

        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="principal">Identificação do usuário</param>
        /// <param name="authorizationContext">Contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // A null context yields no service. The service comes from this check's own
            // context; without a context (as from Authorize) the one Authorize stored is
            // used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Insert permission on the shared Filtro key. It is bypassed only when the resolved
            // service reports IsSecure.
            return domainService != null && domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            // Evaluated with no principal or context.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization
        /// context.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService _domainService = null;
        #endregion Authorizations
    }
    /// <summary>
    /// Validações de permissões para o include Loja Terminal
    /// </summary>
    public class LojaTerminalSelecionarDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Authorizations

        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="principal">Identificação do usuário</param>
        /// <param name="authorizationContext">Contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Delete permission on the shared Filtro key. Headers come from the service when
            // present, and from the current HTTP request otherwise.
            return domainService != null && domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            // Decision rests on the stored service or the HTTP headers.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService _domainService = null;
        #endregion Authorizations
    }
    /// <summary>
    /// Validações de permissões para o include Loja Terminal
    /// </summary>
    public class LojaTerminalSelecionarQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Authorizations

        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="principal">Identificação do usuário</param>
        /// <param name="authorizationContext">Contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Query permission on the shared Filtro key, the same key the Lojas query check uses.
            // It is skipped for a secure service.
            return domainService != null && domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            // Called with null principal and context.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService _domainService = null;
        #endregion Authorizations
    }
    /// <summary>
    /// Validações de permissões para o include Loja Tipo Pgto
    /// </summary>
    public class LojaTipoPgtoSelecionarUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Authorizations

        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="principal">Identificação do usuário</param>
        /// <param name="authorizationContext">Contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Update permission for payment types is checked against the same Filtro key used for
            // terminals and stores.
            return domainService != null && domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            // Only the stored service or the HTTP headers decide.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService _domainService = null;
        #endregion Authorizations
    }
    /// <summary>
    /// Validações de permissões para o include Loja Tipo Pgto
    /// </summary>
    public class LojaTipoPgtoSelecionarInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Authorizations

        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="principal">Identificação do usuário</param>
        /// <param name="authorizationContext">Contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Insert permission on the shared Filtro key, bypassed only when IsSecure is true.
            return domainService != null && domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            // Runs the check with no principal or context.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService _domainService = null;
        #endregion Authorizations
    }
    /// <summary>
    /// Validações de permissões para o include Loja Tipo Pgto
    /// </summary>
    public class LojaTipoPgtoSelecionarDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Authorizations

        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="principal">Identificação do usuário</param>
        /// <param name="authorizationContext">Contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Delete permission on the shared Filtro key. Without a service, the current HTTP
            // headers are used.
            return domainService != null && domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            // Null arguments: the decision rests on the stored service or the headers.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService _domainService = null;
        #endregion Authorizations
    }
    /// <summary>
    /// Validações de permissões para o include Loja Tipo Pgto
    /// </summary>
    public class LojaTipoPgtoSelecionarQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        #region Authorizations

        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="principal">Identificação do usuário</param>
        /// <param name="authorizationContext">Contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Query permission on the shared Filtro key. It is skipped when the service is secure.
            return domainService != null && domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            // Evaluated without a principal or context.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService _domainService = null;
        #endregion Authorizations
    }

    #endregion Authorizations
}
