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
            // The cached service is reused across calls, so once set it is not looked up again
            // from a later context.
            if (_domainService == null)
                _domainService =
                    authorizationContext?.GetService(typeof(PedidoDomainService)) as PedidoDomainService;

            // A service flagged IsSecure is allowed without any permission lookup; every other
            // caller is checked for update rights on the GalralioPedido entity key below.
            return _domainService != null && _domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Atualizar,
                    "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.Pedido#Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido",
                    _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        /// <summary>
        /// Shared state on the attribute instance, so concurrent calls on one instance can see each
        /// other's service.
        /// </summary>
        private PedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(PedidoDomainService domainService = null)
        {
            // Passing null clears any service cached by an earlier call, so the check then falls
            // back to the current HTTP headers.
            _domainService = domainService;
            // Principal and context are both null here; the context lookup is skipped by the
            // null-conditional call, leaving only the service passed in.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same rule as the update check, but asks for insert rights.
    /// </summary>
    public class GalralioPedidoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService =
                    authorizationContext?.GetService(typeof(PedidoDomainService)) as PedidoDomainService;

            return _domainService != null && _domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Inserir,
                    "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.Pedido#Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido",
                    _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        private PedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(PedidoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same rule as the update check, but asks for delete rights.
    /// </summary>
    public class GalralioPedidoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService =
                    authorizationContext?.GetService(typeof(PedidoDomainService)) as PedidoDomainService;

            return _domainService != null && _domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Deletar,
                    "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.Pedido#Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido",
                    _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        private PedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(PedidoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same rule as the update check, but asks for query rights.
    /// </summary>
    public class GalralioPedidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
                _domainService =
                    authorizationContext?.GetService(typeof(PedidoDomainService)) as PedidoDomainService;

            return _domainService != null && _domainService.IsSecure
                ? AuthorizationResult.Allowed
                : BeltaroAutorization.ValidateAuthorization(
                    AuthorizationType.Consultar,
                    "Beltaro.Operacional.PedidoLoja.BV#Beltaro.Operacional.PedidoLoja.BV.Pedido#Beltaro.Operacional.PedidoLoja.BV.Pedido.GalralioPedido",
                    _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        private PedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(PedidoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
