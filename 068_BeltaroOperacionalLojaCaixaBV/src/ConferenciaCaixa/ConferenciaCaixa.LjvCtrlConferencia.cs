/*
 * Four authorization attributes, one each for Update, Insert, Delete and Query, control the
 * LjvCtrlConferencia entity of ConferenciaCaixaDomainService. The domain service comes from the
 * framework's AuthorizationContext, or, when Authorize is called directly, from the field
 * Authorize sets just before it checks with no context. An IsSecure service makes the result
 * Allowed on the spot. In every other case BeltaroAutorization.ValidateAuthorization is asked,
 * with the operation type, a '#'-joined key ending in LjvCtrlConferencia, and the service's
 * Headers or ServiceHelper's headers. All four share the key and differ only in operation type.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa {
    #region LjvCtrlConferencia

    /// <summary>
    /// Update rights on LjvCtrlConferencia; its steps are repeated by the Insert, Delete and Query
    /// classes.
    /// </summary>
    public class LjvCtrlConferenciaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // Three outcomes: a service with IsSecure true gives Allowed; a service with IsSecure
            // false gives ValidateAuthorization(Update, key, service.Headers); a null service
            // gives ValidateAuthorization(Update, key, ServiceHelper.GetHttpHeaders()).
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrlConferencia", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Puts the service in the field first, because the context-free call that follows takes it
        /// from there.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Left at null until Authorize runs, and then holds that call's argument until the next
        /// call.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Insert rights on LjvCtrlConferencia.
    /// </summary>
    public class LjvCtrlConferenciaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // Insert is the operation type here; the key and the header choice are the same as for
            // Update.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrlConferencia", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Sets the field and runs the Insert check without a context.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Delete rights on LjvCtrlConferencia.
    /// </summary>
    public class LjvCtrlConferenciaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // When the framework's context holds no ConferenciaCaixaDomainService, the as-cast
            // yields null and the Delete check uses ServiceHelper's headers.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrlConferencia", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Query rights on LjvCtrlConferencia, the read check alongside the three write checks.
    /// </summary>
    public class LjvCtrlConferenciaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // Query goes to ValidateAuthorization unless the IsSecure shortcut already returned
            // Allowed.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrlConferencia", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Stores the given service and then checks Query rights with it.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Read by IsAuthorized only when it is called without a context, as Authorize does.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }
    #endregion
}
