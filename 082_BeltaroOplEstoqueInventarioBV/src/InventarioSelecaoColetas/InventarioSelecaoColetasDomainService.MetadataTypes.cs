/*
 * Five authorization attributes each decide whether a caller may run one kind of operation (Query,
 * Update, Insert or Delete) on the resource key passed to ValidateAuthorization. The two Query
 * attributes pass the same key. Each has two entry points: the framework calls IsAuthorized with a
 * context, and code calls Authorize with an optional domain service. Authorize stores that service
 * in the private field, then calls IsAuthorized with a null context so the stored service is read
 * back. A domain service whose IsSecure is true is allowed at once; otherwise the shared validator
 * gets the operation type, the key and request headers.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    /// <summary>
    /// Query check whose resource key names StkRomaneio, the same key the StkRomaneio Query
    /// attribute passes.
    /// </summary>
    public class StkInventarioSetorQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and read only when IsAuthorized gets a null context, so a value
        /// left from an earlier Authorize call has no effect on context-driven checks.
        /// </summary>
        private InventarioSelecaoColetasDomainService _domainService = null;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioSelecaoColetasDomainService)) as InventarioSelecaoColetasDomainService;

            // A secure service short-circuits to Allowed, so ValidateAuthorization and the header
            // lookup are skipped.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Headers come from the service when one was found, else from ServiceHelper; e.g.
            // Authorize() with no argument leaves domainService null and uses GetHttpHeaders.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The parameter defaults to null, so a bare Authorize() always takes the
        /// ValidateAuthorization path with GetHttpHeaders().
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioSelecaoColetasDomainService domainService = null)
        {
            // Must run before IsAuthorized, which reads this field when its context is null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    /// <summary>
    /// Same flow as the Query attribute, but asks the validator for Update rights.
    /// </summary>
    public class StkRomaneioUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Same role as in the Query attribute: holds the service Authorize passes on to
        /// IsAuthorized.
        /// </summary>
        private InventarioSelecaoColetasDomainService _domainService = null;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioSelecaoColetasDomainService)) as InventarioSelecaoColetasDomainService;

            // An insecure or missing service falls through to the validator instead of being
            // denied here.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Update differs from the other attributes only in this AuthorizationType argument.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites any service stored by an earlier call on the same instance.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioSelecaoColetasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    /// <summary>
    /// Insert variant of the same check.
    /// </summary>
    public class StkRomaneioInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private InventarioSelecaoColetasDomainService _domainService = null;
        /// <summary>
        /// Validação de Criar
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // If the context lookup yields nothing of this service type, the as-cast gives null
            // and the header fallback below applies.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioSelecaoColetasDomainService)) as InventarioSelecaoColetasDomainService;

            // The same IsSecure shortcut as the other attributes, so insert is allowed without
            // calling the validator.
            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Asks for Insert rights on the same StkRomaneio key.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passing a service lets its Headers and IsSecure flag drive the check instead of
        /// GetHttpHeaders().
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioSelecaoColetasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    /// <summary>
    /// Delete variant; the flow is unchanged.
    /// </summary>
    public class StkRomaneioDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Filled by Authorize; ignored whenever a context is supplied.
        /// </summary>
        private InventarioSelecaoColetasDomainService _domainService = null;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // A non-null context always wins over the stored field.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioSelecaoColetasDomainService)) as InventarioSelecaoColetasDomainService;

            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Asks for Delete rights on the StkRomaneio key.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Authorize hands IsAuthorized no principal either; this path reads neither a principal
        /// nor a context.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioSelecaoColetasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    /// <summary>
    /// Query check for StkRomaneio; it passes the same arguments to the validator as the first
    /// attribute.
    /// </summary>
    public class StkRomaneioQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private InventarioSelecaoColetasDomainService _domainService = null;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Context first, stored service second, as in the other attributes.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(InventarioSelecaoColetasDomainService)) as InventarioSelecaoColetasDomainService;

            if (domainService != null && domainService.IsSecure)
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

            // Query rights on the StkRomaneio key, with headers chosen as in the others.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas#Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(InventarioSelecaoColetasDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null, so the result rests only on the stored service or the
            // current HTTP headers.
            return IsAuthorized(null, null);
        }
    }
}
