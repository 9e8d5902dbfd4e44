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
			// The service comes from this check's own context; without a context (as from
			// Authorize) the one Authorize stored is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;

			return domainService != null && domainService.IsSecure
				? AuthorizationResult.Allowed
				: BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,
				"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido",
				domainService == null ?
											ServiceHelper.GetHttpHeaders() :
											domainService.Headers);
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
