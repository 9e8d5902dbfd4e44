/*
 * Decides whether an update on GalralioPedidoLote is allowed, either as an attribute checked with
 * an authorization context or through Authorize. IsAuthorized allows it when the domain service is
 * secure. Otherwise it calls BeltaroAutorization.ValidateAuthorization with the Update type, a
 * fixed resource key and headers from the service, or from ServiceHelper when there is no service.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote
{
	public class GalralioPedidoLoteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private ModalMonitorPedidoCompraLoteDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ModalMonitorPedidoCompraLoteDomainService)) as ModalMonitorPedidoCompraLoteDomainService;

            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote#Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Lets callers run the check outside the attribute pipeline. The principal passed on is
        /// null, but IsAuthorized never reads it, so the result depends only on the service and the
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(ModalMonitorPedidoCompraLoteDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
}
