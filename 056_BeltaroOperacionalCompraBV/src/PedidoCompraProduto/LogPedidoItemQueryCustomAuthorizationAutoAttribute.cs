using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	/// <summary>
	/// Query check on the item log, using the GalralioPedido key. A service whose IsSecure is true is
	/// allowed at once.
	/// </summary>
	public class LogPedidoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private PedidoCompraProdutoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Reuses a stored service. Otherwise it takes one from the context, and a null context
			// leaves the field null.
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
		/// Direct entry point. The argument overwrites the stored service, and with null the
		/// headers come from the HTTP request.
		/// </summary>
		public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
}
