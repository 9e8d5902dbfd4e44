using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote
{
	public class GalralioPedidoLoteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private ModalMonitorPedidoCompraLoteDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service is looked up only while the field is null. After that, the one held on
            // this instance is reused.
            if (_domainService == null)
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ModalMonitorPedidoCompraLoteDomainService)) as ModalMonitorPedidoCompraLoteDomainService;

            // A service marked IsSecure is allowed without a remote check. Otherwise the Query
            // check uses the service's headers, or the current HTTP headers when there is no
            // service.
            return (_domainService != null && _domainService.IsSecure) ? AuthorizationResult.Allowed : (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote#Beltaro.Operacional.Compra.BV.ModalMonitorPedidoCompraLote.GalralioPedidoLote", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers));
        }

        public AuthorizationResult Authorize(ModalMonitorPedidoCompraLoteDomainService domainService = null)
        {
            // Overwrites any held service, including with null, so the null context below falls
            // back to the current HTTP headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
}
