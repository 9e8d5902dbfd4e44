using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	/// <summary>
	/// Query check on the order log. A service flagged IsSecure is allowed at once; any other call
	/// goes to ValidateAuthorization with the GalralioPedido key.
	/// </summary>
	public class LogPedidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private PedidoCompraProdutoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Resolves the service from the context only while the field is still empty. Once set,
			// the field is reused on later calls.
			if (_domainService == null)
				_domainService = authorizationContext?.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;

			return _domainService != null && _domainService.IsSecure
				? AuthorizationResult.Allowed
				: BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
				"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido",
				_domainService == null ?
											ServiceHelper.GetHttpHeaders() :
											_domainService.Headers);
		}

		/// <summary>
		/// Lets code call the check directly. The context is null, so when no service is given the
		/// HTTP headers are used.
		/// </summary>
		public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
}
