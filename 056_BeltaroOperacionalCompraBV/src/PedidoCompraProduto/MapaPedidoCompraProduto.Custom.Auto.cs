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
            // The service is resolved only while the field is still null, so a service passed to
            // Authorize, or one found by an earlier call on the same attribute instance, is reused
            // and the context is not consulted again. A null context, as Authorize always passes,
            // leaves the field null.
            if (_domainService == null) { _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService; }
            // The check passes at once only when a service was found and reports IsSecure;
            // otherwise the consult permission is validated against the resource key. The headers
            // come from that service when there is one, and from the current HTTP request when
            // there is none.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consult, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // This assignment replaces whatever service an earlier call cached on this instance,
            // including with null when no argument is given. A later call then falls back to the
            // context or to the HTTP request headers.
            _domainService = domainService;
            // Both arguments are null because the check never reads the principal and the service
            // has already been set here; the context lookup is therefore skipped.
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
            // The same lookup rule applies here: the service is cached on the attribute instance
            // and is taken from the context only while nothing has been cached.
            if (_domainService == null) { _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService; }
            // Updating a simulation needs the update permission on the same resource key that the
            // order map checks use. An IsSecure service skips validation entirely.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // Passing null clears any cached service, so the request headers are used unless the
            // framework supplies a context later.
            _domainService = domainService;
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
            // The service is looked up once and then reused for every later call on this attribute
            // instance.
            if (_domainService == null) { _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService; }
            // Inserting a simulation is validated as an insert action on the shared resource key,
            // unless the service is marked secure.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // Calling with no argument resets the cached service to null before the check runs.
            _domainService = domainService;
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
            // The lookup is skipped when a service is already held from Authorize or from an
            // earlier framework call.
            if (_domainService == null) { _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService; }
            // Deleting a simulation needs the delete permission on the shared key. With no
            // service, the headers of the current HTTP request decide the result.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // This overwrites the cached service, so the last caller's service governs every later
            // check on the instance.
            _domainService = domainService;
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
            // The service is cached on the attribute, so it is resolved from the context at most
            // once while it stays non-null.
            if (_domainService == null) { _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService; }
            // Querying simulations needs the consult permission, the same action and key as the
            // order map query check.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consult, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // Null clears the cache, so the header source falls back to the HTTP request.
            _domainService = domainService;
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
            // Instalment checks resolve the same domain service type as the simulation checks,
            // with the same caching rule.
            if (_domainService == null) { _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService; }
            // Updating instalments is validated as an update on the shared resource key, unless
            // the service is secure.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // The given service, or null, replaces the cached one before the check.
            _domainService = domainService;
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
            // The service is resolved once and kept for later calls on this instance.
            if (_domainService == null) { _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService; }
            // Inserting instalments needs the insert permission on the same key as the other
            // checks here.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // This resets the cached service, and the framework context is not used on this path.
            _domainService = domainService;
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
            // The context lookup happens only while no service is held.
            if (_domainService == null) { _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService; }
            // Deleting instalments needs the delete permission, checked against the service
            // headers or, without a service, the HTTP request headers.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // The passed service overrides any cached one; null forces the check to use the
            // request headers.
            _domainService = domainService;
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
            // The lookup follows the same rule as the other checks: it runs only when the field is
            // null and the context is non-null.
            if (_domainService == null) { _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService; }
            // Querying instalments needs the consult permission on the shared key, unless the
            // service reports IsSecure.
            return _domainService != null && _domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Consult, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
        /// <summary/>
        public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
        {
            // The last service assigned stays cached on the attribute for any later framework
            // check.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
