using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    /// <summary>
    /// Delete check on the order movement log, using the GalralioPedido key. A service whose IsSecure is
    /// true skips ValidateAuthorization.
    /// </summary>
    public class LogPedidoMovimentacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private PedidoCompraProdutoDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The context lookup runs only while no service is stored. A null context leaves the
			// field null.
			if (_domainService == null)
				_domainService = authorizationContext?.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;

			return _domainService != null && _domainService.IsSecure
				? AuthorizationResult.Allowed
				: BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,
				"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido",
				_domainService == null ?
											ServiceHelper.GetHttpHeaders() :
											_domainService.Headers);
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
