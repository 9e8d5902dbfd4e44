/*
 * Gates insert, delete, query and update operations on four entities (StkRomaneioAjusteItemAux,
 * StkRomaneioItem, StkRomaneioItemNovo and TotaisAjuste), with one authorization attribute per
 * entity and operation, all built on the same pattern. Each attribute can be evaluated by the
 * domain-service hosting pipeline through IsAuthorized with a context. It can also be called
 * directly through Authorize, which stores a domain service and then calls IsAuthorized with no
 * context. On both paths the check resolves an InventarioAjusteItensDomainService and allows the
 * call at once when that service reports IsSecure. Otherwise it hands an operation type, a
 * '#'-separated entity key and a set of headers to BeltaroAutorization.ValidateAuthorization.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Validation Attribute for Authorization StkRomaneioAjusteItemAux - Insert
    /// </summary>
    public class StkRomaneioAjusteItemAuxInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service used for the check.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// The result is Allowed straight away for a secure service, and every other case,
        /// including no service at all, is decided by ValidateAuthorization. The principal argument
        /// is never read, so the caller's identity can reach the shared validator only through the
        /// headers passed on.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // Example: a service with IsSecure true returns Allowed without calling the validator.
            // A null service (Authorize called with no argument, or a context lookup that yields
            // no InventarioAjusteItensDomainService) goes to the validator with
            // ServiceHelper.GetHttpHeaders() instead of the service's Headers. The key joins three
            // names with '#': the top namespace, the module namespace and the full entity type
            // name.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioAjusteItemAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Lets code run the insert check directly instead of through the hosting pipeline. The
        /// service argument is optional and defaults to null, which sends the check to the
        /// validator with ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            // This must be assigned before IsAuthorized runs, because without a context
            // IsAuthorized uses this field.
            this._domainService = domainService;
            // Both arguments are null. The null context selects the field just stored, and the
            // null principal has no effect because IsAuthorized never reads it.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization StkRomaneioAjusteItemAux - Delete
    /// </summary>
    public class StkRomaneioAjusteItemAuxDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize writes this field, and it overwrites it on every call, so calling
        /// Authorize with no argument clears any service stored earlier.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Delete check for StkRomaneioAjusteItemAux. It resolves the service the same way as the
        /// insert attribute and differs only in the operation type sent to the validator.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When a context is given, the stored field is ignored even if set. The 'as' cast
            // turns a lookup result of any other type into null, which then counts as having no
            // service.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // Deletes are reported as AuthorizationType.Erase. The entity key matches the insert
            // check's key, so the rules for this entity are told apart only by the operation type.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Erase, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioAjusteItemAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Stores the service and evaluates the delete rule in one call. The field must be set
        /// before IsAuthorized, which reads it because the context is null.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization StkRomaneioAjusteItemAux - Query
    /// </summary>
    public class StkRomaneioAjusteItemAuxQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service for context-free query checks and is written only by Authorize.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Query check for StkRomaneioAjusteItemAux. No update attribute exists for this entity, so
        /// only insert, delete and query are gated for it here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // Sends AuthorizationType.Query with the same key that the insert and delete checks of
            // this entity use.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioAjusteItemAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Runs the query rule outside the pipeline. Passing the service lets its Headers, not
        /// ServiceHelper's, reach the validator.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization StkRomaneioItem - Update
    /// </summary>
    public class StkRomaneioItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service stored by Authorize for context-free update checks on StkRomaneioItem.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Update check for StkRomaneioItem. It uses the same service resolution as every attribute
        /// here.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // The StkRomaneioItem key is used by its update, insert, delete and query attributes.
            // Update maps to AuthorizationType.Update, and with no service the headers come from
            // ServiceHelper.GetHttpHeaders().
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Stores the service first, then evaluates the update rule with no context.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization StkRomaneioItem - Insert
    /// </summary>
    public class StkRomaneioItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Read by IsAuthorized only when the context is null.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Insert check for StkRomaneioItem.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // AuthorizationType.Insert with the StkRomaneioItem key. A service reporting IsSecure
            // skips the validator entirely, so headers are not even read in that case.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// A direct call without a service always goes through the validator, because a null
        /// service can never satisfy the IsSecure test.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization StkRomaneioItem - Delete
    /// </summary>
    public class StkRomaneioItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service for context-free delete checks on StkRomaneioItem, replaced on each Authorize
        /// call.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Delete check for StkRomaneioItem.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // Reports the delete as AuthorizationType.Erase under the StkRomaneioItem key.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Erase, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Sets the field, then evaluates with no context, so the argument (or null) decides which
        /// headers are used.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization StkRomaneioItem - Query
    /// </summary>
    public class StkRomaneioItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written by Authorize and read only on the context-free path.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Query check for StkRomaneioItem.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // AuthorizationType.Query under the StkRomaneioItem key. The result is whatever the
            // validator returns, unless the resolved service reports IsSecure.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Direct query check. Omitting the service means the headers come from
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization StkRomaneioItemNovo - Update
    /// </summary>
    public class StkRomaneioItemNovoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service for context-free update checks on StkRomaneioItemNovo.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Update check for StkRomaneioItemNovo.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // The key ends in StkRomaneioItemNovo, a separate entry from StkRomaneioItem. Rights
            // set for one entity therefore do not carry over to the other through this key.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItemNovo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Stores the service and evaluates the update rule with no context.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization StkRomaneioItemNovo - Insert
    /// </summary>
    public class StkRomaneioItemNovoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Read only when IsAuthorized gets no context.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Insert check for StkRomaneioItemNovo.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // AuthorizationType.Insert under the StkRomaneioItemNovo key. A pipeline context
            // without a matching service falls back to ServiceHelper headers.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItemNovo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// The field is overwritten before the check, so an earlier service does not leak into this
        /// call.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization StkRomaneioItemNovo - Delete
    /// </summary>
    public class StkRomaneioItemNovoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service for context-free delete checks on StkRomaneioItemNovo.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Delete check for StkRomaneioItemNovo.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // Deletes go to the validator as AuthorizationType.Erase, not as a type named Delete.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Erase, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItemNovo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Runs the delete rule directly against the given service or, when none is given, against
        /// ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization StkRomaneioItemNovo - Query
    /// </summary>
    public class StkRomaneioItemNovoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read only when the context is null.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Query check for StkRomaneioItemNovo.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // AuthorizationType.Query under the StkRomaneioItemNovo key.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItemNovo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Direct query check for StkRomaneioItemNovo. The context-free call makes IsAuthorized use
        /// this argument.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization TotaisAjuste - Update
    /// </summary>
    public class TotaisAjusteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service for context-free update checks on TotaisAjuste.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Update check for TotaisAjuste. Its key ends in TotaisAjuste and shares only the first
        /// two '#' parts with the other entities.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // AuthorizationType.Update under the TotaisAjuste key.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.TotaisAjuste", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Stores the service and evaluates the update rule without a context.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization TotaisAjuste - Insert
    /// </summary>
    public class TotaisAjusteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Read only when no context is given.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Insert check for TotaisAjuste.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // AuthorizationType.Insert under the TotaisAjuste key, with the same IsSecure shortcut
            // as every other attribute here.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.TotaisAjuste", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Direct insert check. A null argument makes the validator rely on
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization TotaisAjuste - Delete
    /// </summary>
    public class TotaisAjusteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Service for context-free delete checks on TotaisAjuste.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Delete check for TotaisAjuste.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // AuthorizationType.Erase under the TotaisAjuste key.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Erase, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.TotaisAjuste", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Overwrites the field, then evaluates the delete rule with no context.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Validation Attribute for Authorization TotaisAjuste - Query
    /// </summary>
    public class TotaisAjusteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written by Authorize and read only on the context-free path.
        /// </summary>
        private InventarioAjusteItens.InventarioAjusteItensDomainService _domainService = null;
        /// <summary>
        /// Query check for TotaisAjuste, the last of the per-entity, per-operation attributes in
        /// this namespace.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(InventarioAjusteItens.InventarioAjusteItensDomainService)) as InventarioAjusteItens.InventarioAjusteItensDomainService;
            // AuthorizationType.Query under the TotaisAjuste key. The validator receives the
            // service's Headers when a service resolved, otherwise ServiceHelper's.
            return ((domainService != null) && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens#Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.TotaisAjuste", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Direct query check for TotaisAjuste. The stored service stays in the field after the
        /// call until the next Authorize overwrites it.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.InventarioAjusteItensDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
