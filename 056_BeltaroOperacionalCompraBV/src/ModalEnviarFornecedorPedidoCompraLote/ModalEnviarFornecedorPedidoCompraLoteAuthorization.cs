/*
 * Guards update, insert, delete and query operations on GalralioPedido records behind
 * ModalEnviarFornecedorPedidoCompraLoteDomainService, with one attribute class per operation. When
 * a check gets an AuthorizationContext, it pulls the domain service from that context. When it is
 * called through Authorize, it uses the service that method stored in the instance field. Either
 * way, a service marked IsSecure is allowed outright, and every other case goes to
 * BeltaroAutorization.ValidateAuthorization with the operation type, a '#'-separated resource key
 * and the request headers. Apart from the AuthorizationType argument, the four classes are
 * identical.
 */
#pragma warning disable 1591
namespace Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote
{
	using System.ComponentModel.DataAnnotations;
	using System.Security.Principal;
	using System.Web.Security;
	using global::System.ServiceModel.DomainServices.Hosting;
	using global::System.ServiceModel.DomainServices.Server;
	using Beltaro.Tools;
	/// <summary>
	/// Custom authorization attribute that implements the ServiceAuthorization interface for the <see cref="GalralioPedido"/> Update operation.
	/// </summary>
	public class GalralioPedidoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private ModalEnviarFornecedorPedidoCompraLoteDomainService _domainService = null;
        /// <summary>
        /// The principal argument is ignored. If the context holds no service of this type, the
        /// as-cast gives null, and the check runs as one without any service.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ModalEnviarFornecedorPedidoCompraLoteDomainService)) as ModalEnviarFornecedorPedidoCompraLoteDomainService;
            // Allowed is returned here only for a resolved service whose IsSecure is true. A null
            // service, or one with IsSecure false, goes on to ValidateAuthorization.
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // The key is made of the project namespace, the module namespace and the full
            // GalralioPedido type name. When no service was resolved, the headers are read from
            // ServiceHelper.GetHttpHeaders() instead of from the service's Headers, so a call
            // without a service still carries the current request's headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		/// <summary>
		/// Lets code run the Update check directly. Passing null, which is the default, stores
		/// null, so the check cannot use the IsSecure shortcut and always goes through
		/// ValidateAuthorization.
		/// </summary>
		public AuthorizationResult Authorize(ModalEnviarFornecedorPedidoCompraLoteDomainService domainService = null)
		{
			// The field is stored before IsAuthorized(null, null) runs, because the null context
			// makes that method read this field. A later call on the same instance overwrites it.
			_domainService = domainService; 
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Custom authorization attribute that implements the ServiceAuthorization interface for the <see cref="GalralioPedido"/> Insert operation.
	/// </summary>
	public class GalralioPedidoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Holds the service from the last Authorize call; it is read only when IsAuthorized gets a
        /// null context.
        /// </summary>
        private ModalEnviarFornecedorPedidoCompraLoteDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ModalEnviarFornecedorPedidoCompraLoteDomainService)) as ModalEnviarFornecedorPedidoCompraLoteDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Only AuthorizationType.Insert differs from the Update check; the resource key is the
            // same string.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		public AuthorizationResult Authorize(ModalEnviarFornecedorPedidoCompraLoteDomainService domainService = null)
		{
			_domainService = domainService; 
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Custom authorization attribute that implements the ServiceAuthorization interface for the <see cref="GalralioPedido"/> Delete operation.
	/// </summary>
	public class GalralioPedidoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private ModalEnviarFornecedorPedidoCompraLoteDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ModalEnviarFornecedorPedidoCompraLoteDomainService)) as ModalEnviarFornecedorPedidoCompraLoteDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // For example, Authorize(service) with service.IsSecure false validates Delete against
            // service.Headers, not against the HTTP headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		public AuthorizationResult Authorize(ModalEnviarFornecedorPedidoCompraLoteDomainService domainService = null)
		{
			_domainService = domainService; 
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Custom authorization attribute that implements the ServiceAuthorization interface for the <see cref="GalralioPedido"/> Query operation.
	/// </summary>
	public class GalralioPedidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private ModalEnviarFornecedorPedidoCompraLoteDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ModalEnviarFornecedorPedidoCompraLoteDomainService)) as ModalEnviarFornecedorPedidoCompraLoteDomainService;
            if (domainService != null && domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // Query uses the same key and the same choice of headers as the other three
            // operations.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido",
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
		/// <summary>
		/// Follows the same store-then-check order as the other Authorize methods, here for the
		/// Query operation.
		/// </summary>
		public AuthorizationResult Authorize(ModalEnviarFornecedorPedidoCompraLoteDomainService domainService = null)
		{
			_domainService = domainService; 
			return IsAuthorized(null, null);
		}
    }
}
#pragma warning restore 1591
