/*
 * Three authorization attributes guard add, delete and query on the inventory entity of the
 * ExportacaoInventarioDome domain service, and all three share one shape. IsAuthorized takes the
 * domain service from the authorization context, or, when there is no context, from the field that
 * Authorize sets. It allows the call at once if that service reports IsSecure. Otherwise it defers
 * to BeltaroAutorization.ValidateAuthorization, passing the operation type, a fixed resource key
 * string, and headers taken from the service or, with no service, from
 * ServiceHelper.GetHttpHeaders. Authorize lets ordinary code run the same check outside attribute
 * processing.
 */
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
    /// Checks the Add operation. The two classes below differ only in the AuthorizationType they
    /// pass.
    /// </summary>
    public class StkInventarioDomeItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ExportacaoInventarioDomeDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ExportacaoInventarioDomeDomainService)) as ExportacaoInventarioDomeDomainService;
            // Worked case: a context that yields no service gives a null domainService, so
            // IsSecure is never read and the headers come from ServiceHelper.GetHttpHeaders(). A
            // service whose IsSecure is false sends its own Headers to ValidateAuthorization.
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Add, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Lets code outside the attribute pipeline run the same check.
        /// </summary>
        public AuthorizationResult Authorize( ExportacaoInventarioDomeDomainService domainService = null)
        {
            // The field keeps this service after the call returns, so a later call to IsAuthorized
            // on the same instance without a context reuses it. Passing null clears it.
            this._domainService = domainService;
            // Both arguments are null. This override never reads the principal, and the null
            // context makes it fall back to the stored service.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Checks the Delete operation, with the same service lookup, IsSecure shortcut and header
    /// choice as the Add check.
    /// </summary>
    public class StkInventarioDomeItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ExportacaoInventarioDomeDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ExportacaoInventarioDomeDomainService)) as ExportacaoInventarioDomeDomainService;
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize( ExportacaoInventarioDomeDomainService domainService = null)
        {
            // As in the Add check, the stored service stays on this instance until the next
            // Authorize call replaces it.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Checks the Query operation, with the same flow as the other two, using
    /// AuthorizationType.Query.
    /// </summary>
    public class StkInventarioDomeItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ExportacaoInventarioDomeDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ExportacaoInventarioDomeDomainService)) as ExportacaoInventarioDomeDomainService;
            // The resource key string is the same in all three classes, so only the operation type
            // tells the three checks apart.
            return (domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Opl.Estoque.Consulta.BV#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome#Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome.StkInventarioDome", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize( ExportacaoInventarioDomeDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
