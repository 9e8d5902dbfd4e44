/*
 * Four attributes decide whether Update, Insert, Delete or Query may run on the LjvCaixaLancamento
 * entity of ConferenciaCaixaDomainService. Each finds the domain service in one of two ways: from
 * the AuthorizationContext when the framework supplies one, or from the field that its Authorize
 * method fills before calling IsAuthorized with no context. A found service with IsSecure set
 * short-circuits to Allowed. Otherwise the verdict comes from
 * BeltaroAutorization.ValidateAuthorization, given the operation type, a '#'-joined key ending in
 * LjvCaixaLancamento, and either the service's Headers or ServiceHelper's headers.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa {
    #region LjvCaixaLancamento

    /// <summary>
    /// Update check for LjvCaixaLancamento; the Insert, Delete and Query classes below follow it
    /// step for step.
    /// </summary>
    public class LjvCaixaLancamentoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // The condition reads as "service present and IsSecure". For example, a context
            // service with IsSecure false leads to ValidateAuthorization(Update, key,
            // service.Headers), and its answer is returned unchanged.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCaixaLancamento", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Assigning the field before the call matters, because IsAuthorized reads it only when the
        /// context is null, as it is here.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Null by default, so a framework call made before any Authorize call cannot depend on it.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Insert check for LjvCaixaLancamento, built like the Update one.
    /// </summary>
    public class LjvCaixaLancamentoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // Sends Insert with the same key as its three siblings; only the operation type
            // separates them.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCaixaLancamento", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// An explicit route into the check, used with a stored service or with null to fall back
        /// to ServiceHelper's headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Delete check for LjvCaixaLancamento.
    /// </summary>
    public class LjvCaixaLancamentoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // With no service at all, for example Authorize() called with no argument, this goes
            // to ValidateAuthorization(Delete, key, ServiceHelper.GetHttpHeaders()).
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCaixaLancamento", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Query check for LjvCaixaLancamento, the read-side counterpart of the three write checks
    /// above.
    /// </summary>
    public class LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // Sends Query as the operation type; otherwise identical to the other checks in this
            // file.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCaixaLancamento", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Stores the service and then checks Query rights against it.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Written only by Authorize on this instance.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }
    #endregion
}
