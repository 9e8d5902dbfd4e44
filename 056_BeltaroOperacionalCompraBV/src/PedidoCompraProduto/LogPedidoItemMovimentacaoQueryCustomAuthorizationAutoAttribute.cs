using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	/// <summary>
	/// Query check on the item movement log, using the GalralioPedido key. A service whose IsSecure is
	/// true skips ValidateAuthorization.
	/// </summary>
	public class LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
		/// Direct entry point. The argument overwrites the stored service, and with null the
		/// headers come from the current HTTP request.
		/// </summary>
		public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
}
