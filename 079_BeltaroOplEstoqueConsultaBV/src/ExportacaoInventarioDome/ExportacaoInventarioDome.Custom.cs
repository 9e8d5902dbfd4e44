namespace Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome
{
    using Beltaro.Business.Common;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    /// <summary>
    /// Checks the Add right on the inventory export item. When the domain service reports IsSecure,
    /// access is granted without consulting the permission check.
    /// </summary>
    public class StkInventarioDomeItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Cached after the first lookup, so a later call with a different context keeps using the
        /// service found first.
        /// </summary>
        private ExportacaoInventarioDomeDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolve the domain service only once; with a null context it stays null and the
            // header fallback below applies.
            if (this._domainService == null) { this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ExportacaoInventarioDomeDomainService)) as ExportacaoInventarioDomeDomainService; }
            // The resource key joins assembly, namespace and type with '#'. Without a domain
            // service, headers come from the current HTTP request instead of the service.
            return (this._domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Add, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers));
        }

        /// <summary>
        /// Lets code outside the attribute pipeline run the same check. Passing null clears any
        /// cached service, so the check then uses the request headers.
        /// </summary>
        public AuthorizationResult Authorize( ExportacaoInventarioDomeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same rule as the insert check, but for the Delete right.
    /// </summary>
    public class StkInventarioDomeItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ExportacaoInventarioDomeDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) { this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ExportacaoInventarioDomeDomainService)) as ExportacaoInventarioDomeDomainService; }
            return (this._domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers));
        }

        public AuthorizationResult Authorize( ExportacaoInventarioDomeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same rule as the insert check, but for the Query right.
    /// </summary>
    public class StkInventarioDomeItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ExportacaoInventarioDomeDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (this._domainService == null) { this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ExportacaoInventarioDomeDomainService)) as ExportacaoInventarioDomeDomainService; }
            return (this._domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers));
        }

        public AuthorizationResult Authorize( ExportacaoInventarioDomeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
