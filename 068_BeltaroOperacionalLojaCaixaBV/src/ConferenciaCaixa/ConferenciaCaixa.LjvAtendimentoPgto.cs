/*
 * Four authorization attributes guard the LjvAtendimentoPgto entity of
 * ConferenciaCaixaDomainService, one for each operation type: Update, Insert, Delete and Query.
 * The framework calls IsAuthorized with an AuthorizationContext, and the domain service is pulled
 * from that context. Other code can call Authorize instead, which stores a service on the instance
 * and runs the same check with no context. A service whose IsSecure is true lets the operation
 * through unchecked. Otherwise BeltaroAutorization.ValidateAuthorization decides, from the
 * operation type, the shared '#'-joined key ending in LjvAtendimentoPgto, and the request headers.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa {
    #region LjvAtendimentoPgto

    /// <summary>
    /// Guards updates; the three classes after it repeat these steps with another operation type.
    /// </summary>
    public class LjvAtendimentoPgtoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // Worked cases: with a service whose IsSecure is true, the result is Allowed and
            // ValidateAuthorization is not called. With IsSecure false, the call is
            // ValidateAuthorization(Update, key, service.Headers). With no service,
            // ServiceHelper.GetHttpHeaders() supplies the headers instead.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvAtendimentoPgto", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Calling with no argument stores null, so the check falls back to ServiceHelper's headers
        /// rather than a service's.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Per-instance state written by Authorize; a framework call that brings a context ignores
        /// it.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Insert rights on LjvAtendimentoPgto, checked the same way as Update above.
    /// </summary>
    public class LjvAtendimentoPgtoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // Only the operation type, Insert, differs from the Update check; the key string is
            // the same in all four classes.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvAtendimentoPgto", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Stores the service and runs the check without a context, as in the Update class.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Delete rights on LjvAtendimentoPgto.
    /// </summary>
    public class LjvAtendimentoPgtoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // If the context holds no ConferenciaCaixaDomainService, the as-cast gives null, and
            // ValidateAuthorization then runs with ServiceHelper's headers.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvAtendimentoPgto", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Query rights on LjvAtendimentoPgto, the last of this entity's four operation checks.
    /// </summary>
    public class LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // Passes Query as the operation type; the IsSecure shortcut and the choice of headers
            // match the other three classes.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.LjvAtendimentoPgto", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Holds the last service given to Authorize on this instance, and is null until then.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }
    #endregion
}
