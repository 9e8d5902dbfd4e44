/*
 * Six attributes guard insert, update and delete on the screen's two views, StkRomaneioItem and
 * StkRomaneioItemDetalhes, and they differ only in operation kind and the last segment of the
 * resource key. Each finds the domain service in one of two ways. When the framework evaluates it,
 * the service comes from the authorization context. When code calls Authorize directly, the
 * service comes from a field that Authorize sets just before. The headers passed on for the check
 * come from that service or, without one, from the current HTTP request.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar
{
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;

    // The rights checks of the balance-to-return screen (missing from the first commit; its service's insert, update and delete
    // methods name them), written like the module's others: allowed while the domain service is secure, otherwise asked of the
    // permission service for the view's resource key.

    public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and read only when IsAuthorized gets a null context, so a direct
        /// call can pass its service through the base method's fixed signature.
        /// </summary>
        private ConsultaSaldoRetornarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A non-null context means the framework is asking, so the service is requested from
            // it, and the "as" cast gives null if no ConsultaSaldoRetornarDomainService is
            // returned. A null context means Authorize called in, so the stored field is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaSaldoRetornarDomainService)) as ConsultaSaldoRetornarDomainService;
            // A secure service short-circuits to Allowed with no permission lookup. Otherwise the
            // Update right is checked for the key "module#namespace#view". A null service, from
            // either path, falls back to ServiceHelper's HTTP headers.
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Entry point for the service's own code to run this check outside the attribute pipeline.
        /// Omitting the argument leaves the field null, so the check uses the request headers and
        /// can never take the IsSecure shortcut.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaSaldoRetornarDomainService domainService = null)
        {
            this._domainService = domainService;
            // Both arguments are null: the principal is never read by the override, and the null
            // context is what routes it to the field set on the line above.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same as the update check above, but asks for the Add right on StkRomaneioItem.
    /// </summary>
    public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoRetornarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaSaldoRetornarDomainService)) as ConsultaSaldoRetornarDomainService;
            // Add right for the StkRomaneioItem key; a secure service skips the lookup exactly as
            // in the update check.
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Add, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaSaldoRetornarDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same pattern again with the Delete right on StkRomaneioItem.
    /// </summary>
    public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoRetornarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaSaldoRetornarDomainService)) as ConsultaSaldoRetornarDomainService;
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaSaldoRetornarDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The details view gets its own three checks, whose key ends in StkRomaneioItemDetalhes
    /// instead of StkRomaneioItem; this one is the Update right.
    /// </summary>
    public class StkRomaneioItemDetalhesUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoRetornarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaSaldoRetornarDomainService)) as ConsultaSaldoRetornarDomainService;
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaSaldoRetornarDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Add right on the details key.
    /// </summary>
    public class StkRomaneioItemDetalhesInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoRetornarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaSaldoRetornarDomainService)) as ConsultaSaldoRetornarDomainService;
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Add, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaSaldoRetornarDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete right on the details key.
    /// </summary>
    public class StkRomaneioItemDetalhesDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaSaldoRetornarDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaSaldoRetornarDomainService)) as ConsultaSaldoRetornarDomainService;
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar.StkRomaneioItemDetalhes", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(ConsultaSaldoRetornarDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
