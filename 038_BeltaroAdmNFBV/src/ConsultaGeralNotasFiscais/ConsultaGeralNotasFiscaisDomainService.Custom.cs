namespace Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    /// <summary>
    /// Checks the Update right. The rights key is the WGeralNotasEInutilizacoes screen, the same
    /// key the WGeralNotasEInutilizacoes attributes below use, so both share one set of rights.
    /// </summary>
    public class WCartaCorrecaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal argument is never read. The result depends only on IsSecure or on the
        /// headers passed to BeltaroAutorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is taken from the context only when none is cached. Once resolved, it
            // stays in the field for later calls on this attribute instance.
            if (this._domainService == null) this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService : null;

            // A service marked IsSecure is allowed without a rights lookup. Otherwise headers come
            // from the service, or from the current HTTP request when no service is known.
            return this._domainService != null && this._domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        /// <summary>
        /// Holds the last service given to Authorize or resolved from a context.
        /// </summary>
        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        /// <summary>
        /// This is the entry point for code that runs the check itself. Passing null clears any
        /// cached service, so the check falls back to the HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            // With a null context the lookup above does nothing, so only the supplied service or
            // the HTTP headers decide the result.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert is checked as AuthorizationType.Create. Otherwise it works like the update attribute,
    /// with the same screen key and the IsSecure bypass.
    /// </summary>
    public class WCartaCorrecaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService : null;

            return this._domainService != null && this._domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        /// <summary>
        /// Replaces any service cached from an earlier context.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the Delete right, with the same screen key and bypass rules as above.
    /// </summary>
    public class WCartaCorrecaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService : null;

            return this._domainService != null && this._domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the Query right, with the same screen key and bypass rules as above.
    /// </summary>
    public class WCartaCorrecaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService : null;

            return this._domainService != null && this._domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the Update right for the WGeralNotasEInutilizacoes screen. IsSecure skips the lookup,
    /// as in the attributes above.
    /// </summary>
    public class WGeralNotasEInutilizacoesUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService : null;

            return this._domainService != null && this._domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert is checked as AuthorizationType.Create.
    /// </summary>
    public class WGeralNotasEInutilizacoesInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService : null;

            return this._domainService != null && this._domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the Delete right, with the same caching and header fallback.
    /// </summary>
    public class WGeralNotasEInutilizacoesDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService : null;

            return this._domainService != null && this._domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Checks the Query right, with the same caching and header fallback.
    /// </summary>
    public class WGeralNotasEInutilizacoesQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) this._domainService = authorizationContext != null ? authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService : null;

            return this._domainService != null && this._domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers);
        }

        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
