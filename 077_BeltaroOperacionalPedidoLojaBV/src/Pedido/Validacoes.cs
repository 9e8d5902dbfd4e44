/*
 * Authorization checks for the GalralioPedido entity, with one class per operation: update,
 * insert, delete and query. Each class runs the same check and differs only in the
 * AuthorizationType it passes on. The check takes a PedidoDomainService from the authorization
 * context, or from a field that the public Authorize method fills. A service marked IsSecure is
 * let through. Otherwise BeltaroAutorization validates the operation against a fixed entity key,
 * using the service's headers or, when there is no service, the current HTTP headers. Authorize
 * must store the service before calling IsAuthorized, because the check reads that field only when
 * the context is null.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.PedidoLoja.BV.Pedido
{
    /// <summary>
    /// Authorization for updating GalralioPedido; usable as an attribute or called directly through
    /// Authorize.
    /// </summary>
    public class GalralioPedidoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoDomainService)) as PedidoDomainService;

            // A service flagged IsSecure is allowed without any permission lookup; every other
            // caller is checked for update rights on the GalralioPedido entity key below.
            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Atualizar,
                    "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.Pedido#Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido",
                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private PedidoDomainService _domainService = null;

        /// <summary>
        /// The service passed in stays in the field after the call returns, so the instance keeps
        /// the last service given until the next Authorize call replaces it.
        /// </summary>
        public AuthorizationResult Authorize(PedidoDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context are both null here, so the check reads only the service
            // passed in.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Applies the same check as the update attribute, but asks for insert rights (Inserir) on the
    /// same entity key.
    /// </summary>
    public class GalralioPedidoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // The object from GetService is cast with as, so an object of another type becomes
            // null and the check below falls to the HTTP header path.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoDomainService)) as PedidoDomainService;

            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Inserir,
                    "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.Pedido#Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido",
                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private PedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(PedidoDomainService domainService = null)
        {
            _domainService = domainService;
            // Calling Authorize() with no argument leaves both the field and the context null, so
            // the service is not secure and the permission check uses the headers from
            // ServiceHelper.GetHttpHeaders().
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same pattern, asking for delete rights (Deletar).
    /// </summary>
    public class GalralioPedidoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoDomainService)) as PedidoDomainService;

            // A non-secure service makes the permission check use that service's Headers instead
            // of the HTTP headers; only a null service reads them from ServiceHelper.
            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Deletar,
                    "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.Pedido#Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido",
                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private PedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(PedidoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same pattern, asking for query rights (Consultar), so reading GalralioPedido is checked the
    /// same way as the write operations.
    /// </summary>
    public class GalralioPedidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoDomainService)) as PedidoDomainService;

            // An IsSecure service returns Allowed before BeltaroAutorization is called, so no
            // header lookup happens in that case.
            return domainService != null && domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Consultar,
                    "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.Pedido#Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido",
                    domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private PedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(PedidoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
