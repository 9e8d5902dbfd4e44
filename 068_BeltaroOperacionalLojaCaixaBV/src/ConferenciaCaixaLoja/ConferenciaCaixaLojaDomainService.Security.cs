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
            // Reuses a domain service cached in the field before asking the authorization context
            // for one, so a service set by Authorize always takes precedence. A null context, as
            // passed by Authorize, leaves the field null when nothing was cached.
            if (this._domainService == null) this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Grants access without a permission check only when a domain service was found and
            // reports IsSecure. Otherwise the query permission is validated against the Filtro
            // resource key, using the service's headers when one is present and the current HTTP
            // headers when it is not.
            return this._domainService != null && this._domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            // The field keeps this value after the call returns, so a later framework call through
            // IsAuthorized on the same instance reuses this service rather than resolving one from
            // its own context. Passing null clears the cached service.
            this._domainService = domainService;
            // Both arguments are null here, so the decision rests entirely on the service just
            // stored or on the current HTTP headers.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Cached between calls. It is set either by Authorize or by the first successful lookup in
        /// IsAuthorized.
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
            // Works as in the other attributes in this file: a cached service wins, and a null
            // context leaves the field unset.
            if (this._domainService == null) this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Skips the check for a secure domain service. Otherwise it validates the Update
            // permission on the same Filtro resource key that the query, insert and delete checks
            // use, so a single permission entry governs terminal updates.
            return this._domainService != null && this._domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            // Overwrites any service cached by an earlier framework call. A null argument forces
            // the next check to fall back to the HTTP headers.
            this._domainService = domainService;
            // Null principal and context: only the stored service or the current HTTP headers
            // decide the result.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Holds state across calls on the same attribute instance.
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
            // Resolves the domain service only when none is cached. A null context yields no
            // service.
            if (this._domainService == null) this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Insert permission on the shared Filtro key. It is bypassed only when the resolved
            // service reports IsSecure.
            return this._domainService != null && this._domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            // The stored service also affects later IsAuthorized calls on this instance.
            this._domainService = domainService;
            // Evaluated with no principal or context.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Set by Authorize or by the lookup in IsAuthorized, and reused until replaced.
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
            // A cached service takes precedence over the authorization context.
            if (this._domainService == null) this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Delete permission on the shared Filtro key. Headers come from the service when
            // present, and from the current HTTP request otherwise.
            return this._domainService != null && this._domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            // Replaces whatever service was cached before, including one set to null.
            this._domainService = domainService;
            // Decision rests on the stored service or the HTTP headers.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Retained across calls on the same instance.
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
            // Same lookup order: the cached field first, then the context, and none when the
            // context is null.
            if (this._domainService == null) this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Query permission on the shared Filtro key, the same key the Lojas query check uses.
            // It is skipped for a secure service.
            return this._domainService != null && this._domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            // The stored service persists for later framework calls on this instance.
            this._domainService = domainService;
            // Called with null principal and context.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Cache for the resolved domain service.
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
            // The cached service wins. A null context leaves the field null.
            if (this._domainService == null) this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Update permission for payment types is checked against the same Filtro key used for
            // terminals and stores.
            return this._domainService != null && this._domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            // Persists after the call and overrides later context lookups.
            this._domainService = domainService;
            // Only the stored service or the HTTP headers decide.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Shared state across calls on this attribute instance.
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
            // Resolves the service only when none is cached.
            if (this._domainService == null) this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Insert permission on the shared Filtro key, bypassed only when IsSecure is true.
            return this._domainService != null && this._domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            // Replaces any earlier cached service.
            this._domainService = domainService;
            // Runs the check with no principal or context.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Cache set by Authorize or by the context lookup.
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
            // The cached field takes precedence over the context.
            if (this._domainService == null) this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Delete permission on the shared Filtro key. Without a service, the current HTTP
            // headers are used.
            return this._domainService != null && this._domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            // The stored value stays for later calls on this instance.
            this._domainService = domainService;
            // Null arguments: the decision rests on the stored service or the headers.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Holds the service between calls.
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
            // Same lookup rule as the other attributes.
            if (this._domainService == null) this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService)) as Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService;
            // Query permission on the shared Filtro key. It is skipped when the service is secure.
            return this._domainService != null && this._domainService.IsSecure ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, @"Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.Filtro", this._domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }
        /// <summary>
        /// Executa uma validação de autorização para um metódo
        /// </summary>
        /// <param name="domainService">Serviço de Domínio para obtenção do contexto de autorização</param>
        /// <returns>Resultado de validação</returns>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService domainService = null)
        {
            // Overrides the cache, even with null.
            this._domainService = domainService;
            // Evaluated without a principal or context.
            return IsAuthorized(null, null);
        }
        /// <summary>
        /// Cached domain service reused by later checks.
        /// </summary>
        private Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaCaixaLojaDomainService _domainService = null;
        #endregion Authorizations
    }

    #endregion Authorizations
}
