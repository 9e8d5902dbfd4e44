/*
 * Checks permission for Query, Insert, Update and Delete on the LjvPedido, LjvPedidoItem,
 * LjvPedidoEntrega, LjvPedidoLog and LjvPedidoPgto entities of ConsultaPedidoCompraDomainService,
 * with one attribute class per entity and operation; LjvPedido has only Query and Delete. Every
 * class takes the same path. It finds the domain service, either from the framework's
 * AuthorizationContext or from the one given to Authorize, and allows at once if that service is
 * secure. Otherwise it returns BeltaroAutorization.ValidateAuthorization for the operation type, a
 * '#'-joined key naming module, namespace and entity, and the request headers.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{

    // Autorização Personalizada Automática do Método Query - LjvPedidoQueryCustomAuthorizationAutoAttribute
    public class LjvPedidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The parameterless constructor lets the attribute be placed on a method and also be
        /// created with new before calling Authorize.
        /// </summary>
        public LjvPedidoQueryCustomAuthorizationAutoAttribute() : base() { }

        /// <summary>
        /// Holds the service last passed to Authorize. IsAuthorized reads it only when no
        /// AuthorizationContext is given, so a framework call with a context ignores it. It stays
        /// set after Authorize returns.
        /// </summary>
        ConsultaPedidoCompraDomainService _domainService = null;
        /// <summary>
        /// The principal argument is never read: the decision rests only on the service's IsSecure
        /// flag and on the headers passed to ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context, the service is requested from it by type. If the context cannot
            // supply a ConsultaPedidoCompraDomainService, the as cast gives null and the code
            // falls through to the header-based check below.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            // A secure service is allowed without ValidateAuthorization ever being called; a null
            // service never takes this path.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The key has three '#'-separated parts: module, entity namespace and full entity type
            // name. Example: Authorize() with no argument leaves domainService null, so the
            // headers come from ServiceHelper.GetHttpHeaders() rather than domainService.Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the same check outside the attribute pipeline. When the argument is left at its
        /// null default, only the current HTTP headers are used.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            // The field must be set before the call, since IsAuthorized(null, null) takes its
            // service from it. A second Authorize call overwrites the first one's service.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Delete - LjvPedidoDeleteCustomAuthorizationAutoAttribute
    public class LjvPedidoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoDeleteCustomAuthorizationAutoAttribute() : base() { }

        /// <summary>
        /// Each attribute class keeps its own copy of this field, so a service passed to this
        /// Delete check does not reach the LjvPedido Query check above.
        /// </summary>
        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Example: when the framework checks a delete and the context supplies a
            // ConsultaPedidoCompraDomainService, that instance is used, and any service stored
            // earlier by Authorize is ignored.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The key is the same as in the LjvPedido query check; only AuthorizationType.Delete
            // differs, so the validator can grant reading while refusing deletion of the same
            // entity.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Returns the validator's result unchanged, unless the given service is secure, in which
        /// case it returns Allowed.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Query - LjvPedidoItemQueryCustomAuthorizationAutoAttribute
    public class LjvPedidoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoItemQueryCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When the framework calls with a context, the service comes only from that context,
            // never from the field.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The key ends in LjvPedidoItem, so reads of items are checked apart from the parent
            // LjvPedido. The entity name is a literal here, so renaming the type does not change
            // which key is checked.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Trace: Authorize(service) with service.IsSecure false stores the service, and
        /// IsAuthorized picks it because the context is null. It skips the secure path and
        /// validates Query on LjvPedidoItem with service.Headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Insert - LjvPedidoItemInsertCustomAuthorizationAutoAttribute
    public class LjvPedidoItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoItemInsertCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The null test is on the context, not on the field, so a service set through
            // Authorize is never consulted when the framework supplies a context.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            // The left side of && keeps IsSecure from being read on a null service.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Headers come from the service only when one was found; for a null service the
            // conditional switches to ServiceHelper.GetHttpHeaders() instead of reading Headers on
            // null.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The same instance can serve as an attribute and be called directly, but the field it
        /// sets here is visible to later direct calls on that instance.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Update - LjvPedidoItemUpdateCustomAuthorizationAutoAttribute
    public class LjvPedidoItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoItemUpdateCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context that holds a different service type still yields null here, not the stored
            // field.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Update of LjvPedidoItem is checked under its own AuthorizationType, separate from
            // Insert even though both write the entity.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Without an argument the check depends entirely on the current HTTP headers, unless a
        /// secure service is supplied.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Delete - LjvPedidoItemDeleteCustomAuthorizationAutoAttribute
    public class LjvPedidoItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoItemDeleteCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Only the context-or-field choice differs between framework calls and direct calls;
            // everything after this line is shared.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Deleting an item is validated on its own key; it neither needs nor implies the
            // LjvPedido delete permission, which is a separate class.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The result is Allowed for a secure service, or whatever ValidateAuthorization returns
        /// otherwise.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Query - LjvPedidoEntregaQueryCustomAuthorizationAutoAttribute
    public class LjvPedidoEntregaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoEntregaQueryCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The conditional selects the service source once; all later steps use the local
            // variable, never the field directly.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Reads of LjvPedidoEntrega use the Query type under a key ending in LjvPedidoEntrega.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passing the current domain service lets its Headers and IsSecure flag drive the result
        /// instead of the ambient request headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Insert - LjvPedidoEntregaInsertCustomAuthorizationAutoAttribute
    public class LjvPedidoEntregaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoEntregaInsertCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If the service is secure, the insert is allowed before any key or header is looked
            // at.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Insert on LjvPedidoEntrega; the key and operation type together name the permission
            // being asked for.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The stored service is not cleared after the call, so a later direct call on this same
        /// instance without an argument sets it back to null first.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Update - LjvPedidoEntregaUpdateCustomAuthorizationAutoAttribute
    public class LjvPedidoEntregaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoEntregaUpdateCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Example: a null context and a field holding a service with IsSecure true returns
            // Allowed on the next line.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Update on LjvPedidoEntrega; the validator receives the service's headers whenever a
            // service was found.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling this with a service whose IsSecure is false gives the same result as a framework
        /// call with a context holding that service.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Delete - LjvPedidoEntregaDeleteCustomAuthorizationAutoAttribute
    public class LjvPedidoEntregaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoEntregaDeleteCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A missing service is not an error here: it only changes where the headers come from.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Delete on LjvPedidoEntrega; the key's last part is the full type name, not just
            // LjvPedidoEntrega.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoEntrega", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Sets the field and evaluates immediately, so the result reflects the service's state at
        /// this moment.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Query - LjvPedidoLogQueryCustomAuthorizationAutoAttribute
    public class LjvPedidoLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoLogQueryCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service source is the context when present, otherwise whatever Authorize stored,
            // which is null on a fresh instance.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Reads of LjvPedidoLog are checked under the Query type with this log entity's key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Useful when code reads LjvPedidoLog without going through the attribute pipeline.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Insert - LjvPedidoLogInsertCustomAuthorizationAutoAttribute
    public class LjvPedidoLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoLogInsertCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Example: the framework passes a context without a ConsultaPedidoCompraDomainService,
            // so domainService is null and the insert is validated with
            // ServiceHelper.GetHttpHeaders().
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Insert on LjvPedidoLog; only this class checks that key with the Insert type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service first, because IsAuthorized with a null context has no other way to
        /// get it.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Update - LjvPedidoLogUpdateCustomAuthorizationAutoAttribute
    public class LjvPedidoLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoLogUpdateCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // As in every class here, a context always takes precedence over the field.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Update on LjvPedidoLog; a secure service never reaches this call.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// With a secure service the return is Allowed whatever the headers hold.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Delete - LjvPedidoLogDeleteCustomAuthorizationAutoAttribute
    public class LjvPedidoLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoLogDeleteCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null service from either source makes the check depend only on the ambient request
            // headers.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Delete on LjvPedidoLog; the validator alone decides when the service is absent or
            // not secure.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites any service a previous direct call on this instance left in the field.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Query - LjvPedidoPgtoQueryCustomAuthorizationAutoAttribute
    public class LjvPedidoPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoPgtoQueryCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service found here supplies both the IsSecure flag and the headers used below.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Reads of LjvPedidoPgto use the Query type under a key ending in LjvPedidoPgto.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets a caller that already holds the domain service check reads of LjvPedidoPgto
        /// directly.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Insert - LjvPedidoPgtoInsertCustomAuthorizationAutoAttribute
    public class LjvPedidoPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoPgtoInsertCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A context-driven call ignores the field, so the stored service matters only for
            // direct calls.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Insert on LjvPedidoPgto, validated with the service's headers or, lacking a service,
            // the current request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The default null argument means Authorize() checks with ambient headers and cannot take
        /// the secure shortcut.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Update - LjvPedidoPgtoUpdateCustomAuthorizationAutoAttribute
    public class LjvPedidoPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoPgtoUpdateCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Example: a secure service from the context returns Allowed here; an insecure one
            // goes on to validation.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Update on LjvPedidoPgto is a separate permission from Insert and Delete on the same
            // entity.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Returns exactly what IsAuthorized yields for the stored service and a null context.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Autorização Personalizada Automática do Método Delete - LjvPedidoPgtoDeleteCustomAuthorizationAutoAttribute
    public class LjvPedidoPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        public LjvPedidoPgtoDeleteCustomAuthorizationAutoAttribute() : base() { }

        ConsultaPedidoCompraDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // This last class repeats the same selection; a change to the lookup rule has to be
            // made in every class of the file.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // Delete on LjvPedidoPgto; as in every class, the literal key must name the entity
            // type exactly as the validator expects.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
                                              "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra#Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedidoPgto", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Setting the field and then calling with null arguments is the only route by which a
        /// directly supplied service reaches the check.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
