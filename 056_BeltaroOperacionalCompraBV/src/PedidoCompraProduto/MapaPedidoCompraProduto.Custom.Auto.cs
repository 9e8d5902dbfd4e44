/*
 * Nine method-level authorization attributes for RIA domain service operations, each pairing one
 * entity with one operation kind: query checks ask for Consult, and update, insert and delete
 * checks ask for Update, Insert and Delete. Every check resolves a
 * PedidoCompraProdutoDomainService and returns Allowed at once when that service reports IsSecure.
 * Otherwise it hands the decision to BeltaroAutorization.ValidateAuthorization with the operation
 * kind, one '#'-separated resource string shared by all nine classes, and request headers. The
 * framework calls IsAuthorized with a context; code can instead call Authorize, which stores a
 * service in the private field and then runs IsAuthorized with no context so that this field is
 * read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Business.Tools;
using Beltaro.Tools;
namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    /// <summary/>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class MapaPedidoCompraProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary/>
        private PedidoCompraProdutoDomainService _domainService = null;
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;
            // A non-null service with IsSecure true returns Allowed and skips external validation.
            // A null service, or IsSecure false, leaves ValidateAuthorization to decide for
            // Consult. Headers come from the service when there is one, else from
            // ServiceHelper.GetHttpHeaders(), so Authorize() with no argument still validates
            // against the current request headers. The principal argument plays no part in the
            // result.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consult, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // The field keeps this value after the call returns, so a later context-less
            // IsAuthorized on the same instance reuses it. Calling with no argument stores null,
            // and validation then falls back to ServiceHelper headers.
            _domainService = domainService;
            // Passing a null context forces the stored-field branch. The principal is never read,
            // so passing null for it changes nothing.
            return IsAuthorized(null, null);
        }
    }
    /// <summary/>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class SimulacaoCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary/>
        private PedidoCompraProdutoDomainService _domainService = null;
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;
            // Same rule as the query check, except that the operation kind sent is Update.
            // Example: a service with IsSecure true returns Allowed, while one with IsSecure false
            // is validated as Update with that service's Headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // Storing before the call matters because IsAuthorized reads the field only when its
            // context is null.
            _domainService = domainService;
            // The result is whatever IsAuthorized returns, either Allowed or the value
            // ValidateAuthorization gives back, with no further handling here.
            return IsAuthorized(null, null);
        }
    }
    /// <summary/>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class SimulacaoCondicaoPagamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary/>
        private PedidoCompraProdutoDomainService _domainService = null;
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;
            // An insert on this entity is checked as AuthorizationType.Insert against the same
            // resource string the update and delete checks use.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // One attribute instance holds one stored service, so interleaved Authorize calls on a
            // shared instance would overwrite each other's value.
            _domainService = domainService;
            // The null context makes this method depend wholly on the service set on the line
            // above.
            return IsAuthorized(null, null);
        }
    }
    /// <summary/>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class SimulacaoCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary/>
        private PedidoCompraProdutoDomainService _domainService = null;
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;
            // A delete is validated as AuthorizationType.Delete. Without a service, the headers
            // come from the ambient request through ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // A null argument here means the IsSecure shortcut cannot apply, so
            // ValidateAuthorization always decides.
            _domainService = domainService;
            // This gives callers outside the framework pipeline the same decision the attribute
            // makes when the framework applies it.
            return IsAuthorized(null, null);
        }
    }
    /// <summary/>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary/>
        private PedidoCompraProdutoDomainService _domainService = null;
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;
            // Reads of this entity ask for Consult, the same kind the MapaPedidoCompraProduto
            // query check uses, against the identical resource string.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consult, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // The previous stored service, if any, is replaced rather than combined with this one.
            _domainService = domainService;
            // Whatever ValidateAuthorization returns is passed through unchanged whenever the
            // service is null or not secure.
            return IsAuthorized(null, null);
        }
    }
    /// <summary/>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class SimulacaoCondicaoPamentoParcelasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary/>
        private PedidoCompraProdutoDomainService _domainService = null;
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;
            // The parcel entity's update follows the payment-condition pattern: IsSecure
            // short-circuits, and otherwise the call is validated as Update against the shared
            // resource string.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // Without a stored service, the check below cannot return Allowed on its own and
            // defers to ValidateAuthorization.
            _domainService = domainService;
            // Both arguments are null so the stored service is used; a framework-supplied context
            // is never involved on this path.
            return IsAuthorized(null, null);
        }
    }
    /// <summary/>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class SimulacaoCondicaoPamentoParcelasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary/>
        private PedidoCompraProdutoDomainService _domainService = null;
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as
            // from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;
            // A parcel insert is validated as Insert. The as-cast yields null when the context
            // cannot supply a PedidoCompraProdutoDomainService, which leads to validation with
            // ServiceHelper headers.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // The value stays in the field until the next Authorize call on this instance.
            _domainService = domainService;
            // The stored service supplies both the IsSecure flag and the Headers sent for
            // validation.
            return IsAuthorized(null, null);
        }
    }
    /// <summary/>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class SimulacaoCondicaoPamentoParcelasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary/>
        private PedidoCompraProdutoDomainService _domainService = null;
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a
            // context (as from Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;
            // A parcel delete is validated as Delete with the service's Headers when present, else
            // with ServiceHelper.GetHttpHeaders().
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // Passing a service whose IsSecure is true makes the call below return Allowed without
            // consulting BeltaroAutorization.
            _domainService = domainService;
            // The framework's context path and this direct path share the same decision code, and
            // differ only in where the service comes from.
            return IsAuthorized(null, null);
        }
    }
    /// <summary/>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary/>
        private PedidoCompraProdutoDomainService _domainService = null;
        /// <summary/>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;
            // A parcel query is validated as Consult, matching the other two query checks in this
            // file. Like every class here, it reads nothing but IsSecure and Headers from the
            // service.
            return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consult, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // The field is instance state set by the caller; the framework path never writes to
            // it.
            _domainService = domainService;
            // This is the last of the nine Authorize methods, and it behaves like the rest,
            // returning the IsAuthorized result for the stored service.
            return IsAuthorized(null, null);
        }
    }
}
