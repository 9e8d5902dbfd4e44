/*
 * Four authorization attributes gate Update, Insert, Delete and Query on the LjvCtrl entity of
 * ConferenciaCaixaDomainService. When the framework checks an operation, it passes an
 * AuthorizationContext, and the domain service is taken from it. A direct call to Authorize stores
 * its argument in a field and then checks with no context, so that field is used instead. If the
 * resolved service exists and IsSecure is true, the result is Allowed. Otherwise the result is
 * whatever BeltaroAutorization.ValidateAuthorization returns for the operation type, the
 * '#'-joined key ending in LjvCtrl, and the chosen headers.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa {
    #region LjvCtrl

    /// <summary>
    /// Update rights on LjvCtrl; the three classes after it are the same apart from the operation
    /// type.
    /// </summary>
    public class LjvCtrlUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // Headers follow the service: its Headers property when one was found, else
            // ServiceHelper.GetHttpHeaders(). For example, Authorize(service) with
            // service.IsSecure false validates Update against service.Headers.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Stores the argument before running the check, since the null context given to
        /// IsAuthorized makes it read the field.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Keeps the value from the latest Authorize call on this instance.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Insert rights on LjvCtrl.
    /// </summary>
    public class LjvCtrlInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // Same key and header choice as the Update check, with Insert as the operation type.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Runs the Insert check against the given service, or against ServiceHelper's headers when
        /// none is given.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Delete rights on LjvCtrl.
    /// </summary>
    public class LjvCtrlDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // A found service with IsSecure true yields Allowed here without ValidateAuthorization
            // being called.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Query rights on LjvCtrl, the read check next to the three write checks.
    /// </summary>
    public class LjvCtrlQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // Query is the operation type sent; the rest matches the other three checks.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvCtrl", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Stores the service, which may be null, then checks Query rights through it.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Used by IsAuthorized only when no context is passed.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }
    #endregion
}
