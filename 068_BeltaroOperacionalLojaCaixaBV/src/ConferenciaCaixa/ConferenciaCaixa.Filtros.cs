/*
 * Two authorization attributes guard delete and query operations on the Filtros entity of
 * ConferenciaCaixaDomainService. Each gets the domain service either from the framework's
 * AuthorizationContext or from the one given to its Authorize method. If that service reports
 * IsSecure, the call is let through at once. Otherwise BeltaroAutorization.ValidateAuthorization
 * decides, from the operation type, a '#'-joined key naming this project, namespace and entity,
 * and the request headers. The two classes differ only in the operation type they pass.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa {
    #region FiltrosLojas

    /// <summary>
    /// Checks Delete rights for Filtros; the Query class below repeats these steps with Query in
    /// place of Delete.
    /// </summary>
    public class FiltrosLojasDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            // Allowed comes back unchecked only when a service was found and its IsSecure is true.
            // Otherwise ValidateAuthorization decides, using the service's Headers, or
            // ServiceHelper's headers when no service was found, for example when the as-cast
            // yields null.
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Lets code outside the framework run the check: it stores the given service, null
        /// allowed, then passes a null context so that stored value is read.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Set only by Authorize and read only when there is no context; it keeps its last value
        /// between calls.
        /// </summary>
        private ConferenciaCaixaDomainService _domainService = null;
    }

    /// <summary>
    /// Same as the Delete attribute above, but asks ValidateAuthorization for Query rights.
    /// </summary>
    public class FiltrosLojasQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext) {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConferenciaCaixaDomainService)) as ConferenciaCaixaDomainService;
            return !((domainService == null) || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.Loja.Caixa.BV#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa#Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.Filtros", (domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(ConferenciaCaixaDomainService domainService = null) {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

        private ConferenciaCaixaDomainService _domainService = null;
    }
    #endregion
}
