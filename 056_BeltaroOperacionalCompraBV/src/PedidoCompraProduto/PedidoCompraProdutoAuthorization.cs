/*
 * Attributes that allow or refuse each entity operation of the purchase-order-by-product screen
 * through one permission check. When the framework calls IsAuthorized with a context, the screen's
 * domain service is fetched from that context. Code can instead call Authorize, which stores a
 * service in the attribute and then calls IsAuthorized with no context, so the stored service is
 * used. In both paths a secure service is let through; otherwise ValidateAuthorization decides
 * from the operation type, one fixed key and the request headers. The concrete classes differ only
 * in the operation type they pass to the base.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
	/// <summary>
	/// The per-entity checks of the screen, written like its existing ones (LogPedidoQueryCustomAuthorizationAutoAttribute):
	/// a service flagged IsSecure is allowed at once; any other call goes to ValidateAuthorization with the GalralioPedido key.
	/// </summary>
	public abstract class PedidoCompraProdutoAutoAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set once by the constructor; it is the only thing that differs between the concrete
		/// attributes below.
		/// </summary>
		private readonly AuthorizationType _authorizationType;
		/// <summary>
		/// Written only by Authorize and read only when IsAuthorized receives no context; it keeps
		/// the last value passed until the next Authorize call.
		/// </summary>
		private PedidoCompraProdutoDomainService _domainService = null;

		protected PedidoCompraProdutoAutoAuthorizationAttribute(AuthorizationType authorizationType)
		{
			_authorizationType = authorizationType;
		}

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// With a context, the service comes from GetService, and the as-cast gives null when
			// no PedidoCompraProdutoDomainService is returned. Without a context, the service
			// stored by Authorize is used, which is null when Authorize was called with no
			// argument.
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoCompraProdutoDomainService)) as PedidoCompraProdutoDomainService;

			// IsSecure is read only for a non-null service. Otherwise ValidateAuthorization
			// receives the service's Headers, or the current HTTP headers when there is no
			// service; the principal argument plays no part in the result.
			return domainService != null && domainService.IsSecure
				? AuthorizationResult.Allowed
				: BeltaroAutorization.ValidateAuthorization(_authorizationType,
				"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompraProduto#Beltaro.Operacional.Compra.BV.PedidoCompraProduto.GalralioPedido",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>Direct entry point; with no service the HTTP headers are used.</summary>
		public AuthorizationResult Authorize(PedidoCompraProdutoDomainService domainService = null)
		{
			// The field must be set before IsAuthorized runs, because the null context passed next
			// is what makes IsAuthorized read it.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Every attribute below passes only its operation type, so they all share the one key in
	/// IsAuthorized. For example, CriticasSKUDelete and LogPedidoDelete both ask
	/// ValidateAuthorization for Delete on that same key with the same headers.
	/// </summary>
	public class CriticasSKUDeleteCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public CriticasSKUDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class CriticasSKUInsertCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public CriticasSKUInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class CriticasSKUQueryCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public CriticasSKUQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
	public class CriticasSKUUpdateCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public CriticasSKUUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class DigitacaoRapidaSKUDeleteCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public DigitacaoRapidaSKUDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class DigitacaoRapidaSKUInsertCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public DigitacaoRapidaSKUInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
	public class DigitacaoRapidaSKUUpdateCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public DigitacaoRapidaSKUUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class GalralioPedidoDeleteCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public GalralioPedidoDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class GalralioPedidoInsertCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public GalralioPedidoInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class GalralioPedidoItemInsertCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public GalralioPedidoItemInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class GalralioPedidoUpdateCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public GalralioPedidoUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class LogPedidoDeleteCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public LogPedidoDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class LogPedidoInsertCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public LogPedidoInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class LogPedidoUpdateCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public LogPedidoUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class GalralioPedidoQueryCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public GalralioPedidoQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
	public class GalralioPedidoItemQueryCustomAuthorizationAutoAttribute : PedidoCompraProdutoAutoAuthorizationAttribute { public GalralioPedidoItemQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
}
