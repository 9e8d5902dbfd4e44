/*
 * Authorization checks for the ConsultaPedidoCompra domain service, one class per pairing of
 * GalralioPedido or GalralioPedidoItem with update, insert, delete or query. Each check runs in
 * one of two ways: the framework calls IsAuthorized with an AuthorizationContext and the domain
 * service is resolved from that context, or code calls Authorize, which stores the given service
 * in an instance field and then calls IsAuthorized with a null context so the field is read
 * instead. In both cases a service in secure mode is allowed at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides from the operation type, a fixed resource
 * string and the request headers.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    /// <summary>
    /// Grants updates to GalralioPedido. It passes at once when the domain service is in secure mode;
    /// otherwise it asks BeltaroAutorization with AuthorizationType.Update.
    /// </summary>
    public class GalralioPedidoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Authorize overwrites this on every call.
        /// </summary>
        private ConsultaPedidoCompraDomainService _domainService = null;

        /// <summary>
        /// Takes no arguments; the only state, _domainService, is filled later by Authorize.
        /// </summary>
        public GalralioPedidoUpdateCustomAuthorizationAutoAttribute()
        {
        }

        /// <summary>
        /// Entry point for code that calls the check directly; the default null means no service,
        /// which skips the secure-mode shortcut and takes headers from
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            // This must be stored before the call below, because IsAuthorized reads this field
            // only when its context is null.
            _domainService = domainService;
            // A null context selects the stored service; the principal argument is not read on
            // either path.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Returns Allowed when the resolved service reports IsSecure; otherwise it returns
        /// whatever ValidateAuthorization gives for Update on the GalralioPedido resource.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;

            // The null test comes first: a context that cannot supply the service, or supplies
            // another type, leaves domainService null through the as cast, and the shortcut is
            // skipped.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // A non-secure service still supplies its own Headers; only with no service at all are
            // headers read from ServiceHelper.GetHttpHeaders().
            var headers = domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // The resource string joins assembly, namespace and entity type with # separators;
            // every class in this file passes this same string and differs only in the
            // AuthorizationType.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido", headers);
        }
    }

    /// <summary>
    /// Grants inserts of GalralioPedido, following the same secure-mode shortcut and header rules as the
    /// update check.
    /// </summary>
    public class GalralioPedidoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read by IsAuthorized only when no context is given, as in the
        /// update check.
        /// </summary>
        private ConsultaPedidoCompraDomainService _domainService = null;

        public GalralioPedidoInsertCustomAuthorizationAutoAttribute()
        {
        }

        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Service resolution, the secure shortcut and the header fallback match the update
            // check; only the AuthorizationType below differs.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            var headers = domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Insert is checked against the GalralioPedido resource string.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido", headers);
        }
    }

    /// <summary>
    /// Grants deletion of GalralioPedido, following the same secure-mode shortcut and header rules as
    /// the update check.
    /// </summary>
    public class GalralioPedidoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize until the following IsAuthorized call reads it.
        /// </summary>
        private ConsultaPedidoCompraDomainService _domainService = null;

        public GalralioPedidoDeleteCustomAuthorizationAutoAttribute()
        {
        }

        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Context first, stored field only when the context is null.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            var headers = domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Delete is checked against the GalralioPedido resource string.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido", headers);
        }
    }

    /// <summary>
    /// Grants queries on GalralioPedido, following the same secure-mode shortcut and header rules as the
    /// update check.
    /// </summary>
    public class GalralioPedidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize until the following IsAuthorized call reads it.
        /// </summary>
        private ConsultaPedidoCompraDomainService _domainService = null;

        public GalralioPedidoQueryCustomAuthorizationAutoAttribute()
        {
        }

        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            var headers = domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            // Query is checked against the GalralioPedido resource string, so read access is
            // decided by headers unless the service is secure.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido", headers);
        }
    }

    /// <summary>
    /// Update check for GalralioPedidoItem; its body matches the GalralioPedido update check,
    /// including the resource string it validates, so the same headers get the same answer from
    /// both.
    /// </summary>
    public class GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaPedidoCompraDomainService _domainService = null;

        public GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute()
        {
        }

        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            var headers = domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido", headers);
        }
    }

    /// <summary>
    /// Insert check for GalralioPedidoItem; it validates Insert against the same GalralioPedido
    /// resource string as the GalralioPedido insert check.
    /// </summary>
    public class GalralioPedidoItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaPedidoCompraDomainService _domainService = null;

        public GalralioPedidoItemInsertCustomAuthorizationAutoAttribute()
        {
        }

        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            var headers = domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido", headers);
        }
    }

    /// <summary>
    /// Delete check for GalralioPedidoItem; it validates Delete against the same GalralioPedido
    /// resource string as the GalralioPedido delete check.
    /// </summary>
    public class GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaPedidoCompraDomainService _domainService = null;

        public GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute()
        {
        }

        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            var headers = domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido", headers);
        }
    }

    /// <summary>
    /// Query check for GalralioPedidoItem; it validates Query against the same GalralioPedido
    /// resource string as the GalralioPedido query check.
    /// </summary>
    public class GalralioPedidoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaPedidoCompraDomainService _domainService = null;

        public GalralioPedidoItemQueryCustomAuthorizationAutoAttribute()
        {
        }

        public AuthorizationResult Authorize(ConsultaPedidoCompraDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaPedidoCompraDomainService)) as ConsultaPedidoCompraDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            var headers = domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra#Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra.GalralioPedido", headers);
        }
    }
}
