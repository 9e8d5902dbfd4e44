namespace Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;


    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class PrdSkuFornecedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        /// <summary>
        /// The domain service is cached on the attribute instance. Once it is found, later
        /// IsAuthorized calls reuse it and no longer query the AuthorizationContext.
        /// </summary>
        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// The request is allowed outright only when a domain service is available and reports
        /// IsSecure. In every other case the decision goes to BeltaroAutorization with the Update
        /// operation and the resource path string.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if ((this._domainService == null))
            {
                // The lookup runs only while nothing is cached. A null context, or a context that
                // cannot supply this service type, leaves the field null.
                this._domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService);
            }
            // Verify if we are running on the mid-tier (in secure mode)
            return !(this._domainService == null || !this._domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (this._domainService == null) ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Explicit entry point for callers outside the attribute pipeline. Whatever is passed
        /// replaces the cached service, including null.
        /// </summary>
        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            // With a null context, no service can be looked up. Passing no domainService therefore
            // always ends in ValidateAuthorization, using headers from
            // ServiceHelper.GetHttpHeaders().
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class PrdSkuFornecedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Same decision as the Update attribute, but checked as an Insert operation. Note that the
        /// resource path string ends in TbcFornecedor.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if ((this._domainService == null))
            {
                // The service is taken from the context only when nothing is cached. A missing
                // service or context leaves the field null, which forces the rule check.
                this._domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService);
            }
            // Verify if we are running on the mid-tier (in secure mode)
            return !(this._domainService == null || !this._domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (this._domainService == null) ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// This overwrites the cached service on every call, so a null argument also clears any
        /// service found earlier.
        /// </summary>
        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class PrdSkuFornecedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Runs the Delete check: a secure domain service allows the request, otherwise the central
        /// rules decide.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if ((this._domainService == null))
            {
                this._domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService);
            }
            // Verify if we are running on the mid-tier (in secure mode)
            return !(this._domainService == null || !this._domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (this._domainService == null) ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class PrdSkuFornecedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Runs the Query check. It follows the same rule: an IsSecure service allows directly,
        /// anything else is validated against the resource path.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if ((this._domainService == null))
            {
                this._domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService);
            }
            // Verify if we are running on the mid-tier (in secure mode)
            return !(this._domainService == null || !this._domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (this._domainService == null) ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            // Replacing the cached service means the next attribute-driven call reuses this value
            // instead of looking one up.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class TbcFornecedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Runs the Update check for TbcFornecedor. The resource path string is identical to the
        /// one used by the PrdSkuFornecedor attributes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if ((this._domainService == null))
            {
                this._domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService);
            }
            // Verify if we are running on the mid-tier (in secure mode)
            return !(this._domainService == null || !this._domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (this._domainService == null) ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            // The null principal and context passed here mean that only the supplied domainService
            // decides whether the secure shortcut applies.
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class TbcFornecedorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Runs the Insert check for TbcFornecedor. A missing or non-secure service sends the
        /// request to BeltaroAutorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if ((this._domainService == null))
            {
                this._domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService);
            }
            // Verify if we are running on the mid-tier (in secure mode)
            return !(this._domainService == null || !this._domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (this._domainService == null) ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            // When called without an argument, this clears the cache and validates using headers
            // from the HTTP request.
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class TbcFornecedorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Runs the Delete check for TbcFornecedor. The cached service lives as long as this
        /// attribute instance does.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if ((this._domainService == null))
            {
                this._domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService);
            }
            // Verify if we are running on the mid-tier (in secure mode)
            return !(this._domainService == null || !this._domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (this._domainService == null) ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            // With a null context, the lookup step cannot fill the field, so the result rests on
            // the supplied service alone.
            return IsAuthorized(null, null);
        }

        #endregion

    }

    /// <summary>
    /// 'ManutencaoSKUFornecedorDomainService' Custom Authorization Rules
    /// </summary>
    public class TbcFornecedorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Private Fields

        private ManutencaoSKUFornecedorDomainService _domainService = null;

        #endregion

        #region Methods

        /// <summary>
        /// Runs the Query check for TbcFornecedor. The secure shortcut applies only when the
        /// service is present and IsSecure is true.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if ((this._domainService == null))
            {
                this._domainService = (authorizationContext == null) ? null : (authorizationContext.GetService(typeof(ManutencaoSKUFornecedorDomainService)) as ManutencaoSKUFornecedorDomainService);
            }
            // Verify if we are running on the mid-tier (in secure mode)
            return !(this._domainService == null || !this._domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.Opl.Artigo.BV#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor#Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor.TbcFornecedor", (this._domainService == null) ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        public AuthorizationResult Authorize(ManutencaoSKUFornecedorDomainService domainService = null)
        {
            this._domainService = domainService;
            // Callers that pass a secure service get Allowed without any rule lookup.
            return IsAuthorized(null, null);
        }

        #endregion

    }
}
