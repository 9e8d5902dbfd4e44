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
        /// The service is cached on the attribute instance, so once set it is reused by later
        /// checks on the same instance until Authorize replaces it.
        /// </summary>
        private ModalEnviarFornecedorPedidoCompraLoteDomainService _domainService = null;
        /// <summary>
        /// Grants the operation outright for a secure domain service; otherwise defers to the
        /// rights check for this entity's operation and the request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Lookup runs only when no service is cached, so a service passed to Authorize is not
            // overridden by the context.
            if (_domainService == null)
            {
                // A null context (as Authorize passes) leaves the field null, which later routes
                // header lookup to the current HTTP request.
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ModalEnviarFornecedorPedidoCompraLoteDomainService)) as ModalEnviarFornecedorPedidoCompraLoteDomainService;
            }
            // A secure service skips the rights check entirely; a null service never does.
            if (_domainService != null && _domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            // The resource key joins assembly, namespace and entity with '#'; it must match the
            // key the rights are stored under.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido",
                _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
		/// <summary>
		/// Lets code call the Update check directly; passing null clears any cached service, so the
		/// context lookup does not run and headers come from the current HTTP request.
		/// </summary>
		public AuthorizationResult Authorize(ModalEnviarFornecedorPedidoCompraLoteDomainService domainService = null)
		{
			_domainService = domainService; 
			// Principal and context are both null; only the cached service and the headers decide
			// the result.
			return IsAuthorized(null, null);
		}
    }
	
	/// <summary>
	/// Custom authorization attribute that implements the ServiceAuthorization interface for the <see cref="GalralioPedido"/> Insert operation.
	/// </summary>
	public class GalralioPedidoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private ModalEnviarFornecedorPedidoCompraLoteDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
            {
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ModalEnviarFornecedorPedidoCompraLoteDomainService)) as ModalEnviarFornecedorPedidoCompraLoteDomainService;
            }
            // Same order as the Update check: the secure bypass comes before any header-based
            // check.
            if (_domainService != null && _domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido",
                _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
		/// <summary>
		/// Direct Insert check; a null argument clears the cached service, so the decision rests on
		/// the current HTTP headers.
		/// </summary>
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
            if (_domainService == null)
            {
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ModalEnviarFornecedorPedidoCompraLoteDomainService)) as ModalEnviarFornecedorPedidoCompraLoteDomainService;
            }
            // A trusted service bypasses the Delete rights check; everything else is checked
            // against the user's rights.
            if (_domainService != null && _domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido",
                _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
		/// <summary>
		/// Direct Delete check; replacing the field here also changes what later framework checks
		/// on this instance use.
		/// </summary>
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
            if (_domainService == null)
            {
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ModalEnviarFornecedorPedidoCompraLoteDomainService)) as ModalEnviarFornecedorPedidoCompraLoteDomainService;
            }
            // Queries by a secure service are allowed without checking user rights.
            if (_domainService != null && _domainService.IsSecure)
            {
                return AuthorizationResult.Allowed;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote#Beltaro.Operacional.Compra.BV.ModalEnviarFornecedorPedidoCompraLote.GalralioPedido",
                _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }
		/// <summary>
		/// Direct Query check; with no service given, headers come from the current HTTP request.
		/// </summary>
		public AuthorizationResult Authorize(ModalEnviarFornecedorPedidoCompraLoteDomainService domainService = null)
		{
			_domainService = domainService; 
			return IsAuthorized(null, null);
		}
    }
}
#pragma warning restore 1591
