using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    /// <summary>
    /// Delete check on the item log, using the GalralioPedido key. A service whose IsSecure is true is
    /// allowed without further checks.
    /// </summary>
    public class LogPedidoItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private PedidoCompraProdutoDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The as-cast yields null for a service of another type. The service comes from this
			// check's own context; without a context (as from Authorize) the one Authorize stored
			// is used.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;

			return domainService != null && domainService.IsSecure
				? AuthorizationResult.Allowed
				: BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
				"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido",
				domainService == null ?
											ServiceHelper.GetHttpHeaders() :
											domainService.Headers);
		}

		/// <summary>
		/// Direct entry point. The argument replaces the stored service, and a null argument makes
		/// the check use the HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
}
