/*
 * Declares eight authorization attributes, one for each of the four operations (Update, Insert,
 * Delete, Query) on WCartaCorrecao and on WGeralNotasEInutilizacoes. Each check finds a
 * ConsultaGeralNotasFiscaisDomainService in one of two ways: from the framework's
 * AuthorizationContext, or, when that context is null, from a field that its Authorize method
 * stores first. A service whose IsSecure is true is allowed at once. Otherwise the check calls
 * BeltaroAutorization.ValidateAuthorization with the operation's AuthorizationType and one fixed
 * resource key that all eight classes share. It passes the service's headers, or
 * ServiceHelper.GetHttpHeaders() when no service was found.
 */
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
    /// Update check for WCartaCorrecao. Its resource key names WGeralNotasEInutilizacoes, the same
    /// key every class below uses, so it is judged against that resource's Update rights.
    /// </summary>
    public class WCartaCorrecaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal argument is never read. The result depends only on IsSecure or on the
        /// headers passed to BeltaroAutorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService;

            // Traced cases: a found service with IsSecure true returns Allowed without calling the
            // validator. A found service with IsSecure false sends its own Headers. When
            // GetService returns null or an object of another type, the as cast yields null, so
            // the headers come from ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an
        /// authorization context.
        /// </summary>
        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        /// <summary>
        /// This is the entry point for code that runs the check itself.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            // The field is written before the check runs, so a null argument (the default) clears
            // any service kept from an earlier call instead of reusing it. That null then sends
            // the check to the helper headers.
            this._domainService = domainService;
            // Both arguments are null. The null context is what makes IsAuthorized read the field
            // set above; the principal is ignored either way.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for WCartaCorrecao. An insert is validated as AuthorizationType.Create against
    /// the shared resource key.
    /// </summary>
    public class WCartaCorrecaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null context selects the service stored by Authorize. Otherwise the context is
            // asked for the domain service and the field is not read.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService;

            return domainService != null && domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The stored service stays on this instance after Authorize returns and is replaced only
        /// by the next Authorize call.
        /// </summary>
        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for WCartaCorrecao, validated as AuthorizationType.Delete, with the same
    /// IsSecure shortcut and header choice as the Update check.
    /// </summary>
    public class WCartaCorrecaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService;

            return domainService != null && domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for WCartaCorrecao, validated as AuthorizationType.Query against the shared
    /// resource key.
    /// </summary>
    public class WCartaCorrecaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService;

            // With IsSecure false or no service, reads are allowed or refused entirely by the
            // result of ValidateAuthorization.
            return domainService != null && domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for WGeralNotasEInutilizacoes. Its body, operation type and resource key match
    /// the WCartaCorrecao Update check, so for the same service and headers both return the same
    /// result.
    /// </summary>
    public class WGeralNotasEInutilizacoesUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService;

            return domainService != null && domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for WGeralNotasEInutilizacoes, mapped to AuthorizationType.Create like the
    /// WCartaCorrecao insert check.
    /// </summary>
    public class WGeralNotasEInutilizacoesInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService;

            return domainService != null && domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Create, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for WGeralNotasEInutilizacoes, identical in logic and key to the WCartaCorrecao
    /// Delete check.
    /// </summary>
    public class WGeralNotasEInutilizacoesDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService;

            return domainService != null && domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for WGeralNotasEInutilizacoes, matching the WCartaCorrecao Query check case by
    /// case.
    /// </summary>
    public class WGeralNotasEInutilizacoesQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaGeralNotasFiscaisDomainService)) as ConsultaGeralNotasFiscaisDomainService;

            // IsSecure is read only when a service was found, so a null service never reaches the
            // property access and always goes to the validator.
            return domainService != null && domainService.IsSecure
            ? AuthorizationResult.Allowed
            : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Adm.NF.BV#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais#Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais.WGeralNotasEInutilizacoes", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private ConsultaGeralNotasFiscaisDomainService _domainService = null;

        /// <summary>
        /// Calling Authorize with this domain service checks it directly, the same way the
        /// framework does when a context is present.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaGeralNotasFiscaisDomainService domainService = null)
        {
            this._domainService = domainService;
            // The result passes through unchanged: Allowed from the IsSecure shortcut, or whatever
            // ValidateAuthorization returned.
            return this.IsAuthorized(null, null);
        }
    }
}
