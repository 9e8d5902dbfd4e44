/*
 * Decides whether a call on the order screen may proceed. Each concrete attribute only fixes an
 * AuthorizationType, and the abstract base does the work in IsAuthorized. The base finds the
 * PedidoCompraDomainService either through the framework's AuthorizationContext or, on a direct
 * Authorize call, from the service stored on the instance. That service's AuthorizeQuery creates a
 * new attribute for each check, calls Authorize, and sets IsSecure when the check passes. That
 * flag then lets every later check on the same service pass without calling ValidateAuthorization.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
	/// <summary>
	/// The per-entity checks of the screen, written like its existing ones (LogPedidoQueryCustomAuthorizationAutoAttribute):
	/// a service flagged IsSecure is allowed at once; any other call goes to ValidateAuthorization with the GalralioPedido key.
	/// </summary>
	public abstract class PedidoCompraAutoAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set once by the subclass constructor and passed unchanged to ValidateAuthorization. It
		/// is the only value that differs between the subclasses.
		/// </summary>
		private readonly AuthorizationType _authorizationType;
		/// <summary>
		/// Read only when IsAuthorized gets no authorization context, which is the path through
		/// Authorize. It keeps its value on the instance after the call. AuthorizeQuery creates a
		/// new attribute for each check, so each of its calls sees its own service.
		/// </summary>
		private PedidoCompraDomainService _domainService = null;

		protected PedidoCompraAutoAuthorizationAttribute(AuthorizationType authorizationType)
		{
			_authorizationType = authorizationType;
		}

		/// <summary>
		/// The principal is not read; the decision rests only on the service's IsSecure flag and
		/// the headers. With a context, the service comes from GetService and the stored field is
		/// ignored. A context that yields no PedidoCompraDomainService leaves domainService null.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(PedidoCompraDomainService)) as PedidoCompraDomainService;

			// A secure service is allowed before any header is read. Without a service, the
			// headers come from ServiceHelper.GetHttpHeaders(), so a direct Authorize() with no
			// argument depends on the current HTTP request; with a service, its Headers are used.
			// The key is the same '#'-joined string for every subclass and names the
			// GalralioPedido view whatever the attribute's entity.
			return domainService != null && domainService.IsSecure
				? AuthorizationResult.Allowed
				: BeltaroAutorization.ValidateAuthorization(_authorizationType,
				"Beltaro.Operacional.Compra.BV#Beltaro.Operacional.Compra.BV.PedidoCompra#Beltaro.Operacional.Compra.BV.PedidoCompra.GalralioPedido",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>Direct entry point; with no service the HTTP headers are used.</summary>
		public AuthorizationResult Authorize(PedidoCompraDomainService domainService = null)
		{
			// Stores the service first because IsAuthorized receives a null context and falls back
			// to this field. Passing null means the headers come from the HTTP request.
			_domainService = domainService;
			// Both arguments are null: the principal is unused, and a null context selects the
			// stored service.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Each concrete check pairs one view name with one AuthorizationType (Delete, Insert, Query or
	/// Update) and adds nothing else. All of them validate against the same key. For example,
	/// CriticasSKUDeleteCustomAuthorizationAutoAttribute and
	/// GalralioPedidoDeleteCustomAuthorizationAutoAttribute give the same result for the same
	/// headers.
	/// </summary>
	public class CriticasSKUDeleteCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public CriticasSKUDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class CriticasSKUInsertCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public CriticasSKUInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class CriticasSKUQueryCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public CriticasSKUQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
	public class CriticasSKUUpdateCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public CriticasSKUUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class DigitacaoRapidaSKUDeleteCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public DigitacaoRapidaSKUDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class DigitacaoRapidaSKUInsertCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public DigitacaoRapidaSKUInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public DigitacaoRapidaSKUQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
	public class DigitacaoRapidaSKUUpdateCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public DigitacaoRapidaSKUUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class GalralioPedidoDeleteCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public GalralioPedidoDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class GalralioPedidoInsertCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public GalralioPedidoInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public GalralioPedidoItemDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class GalralioPedidoItemInsertCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public GalralioPedidoItemInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public GalralioPedidoItemUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class GalralioPedidoUpdateCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public GalralioPedidoUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class LogPedidoDeleteCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class LogPedidoInsertCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class LogPedidoItemDeleteCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoItemDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class LogPedidoItemInsertCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoItemInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class LogPedidoItemMovimentacaoDeleteCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoItemMovimentacaoDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class LogPedidoItemMovimentacaoInsertCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoItemMovimentacaoInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoItemMovimentacaoQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
	public class LogPedidoItemMovimentacaoUpdateCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoItemMovimentacaoUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class LogPedidoItemQueryCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoItemQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
	public class LogPedidoItemUpdateCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoItemUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class LogPedidoMovimentacaoDeleteCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoMovimentacaoDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class LogPedidoMovimentacaoInsertCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoMovimentacaoInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoMovimentacaoQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
	public class LogPedidoMovimentacaoUpdateCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoMovimentacaoUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class LogPedidoQueryCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
	public class LogPedidoUpdateCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public LogPedidoUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class MapaPedidoCompraDeleteCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public MapaPedidoCompraDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class MapaPedidoCompraInsertCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public MapaPedidoCompraInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class MapaPedidoCompraQueryCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public MapaPedidoCompraQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
	public class MapaPedidoCompraUpdateCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public MapaPedidoCompraUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class SimulacaoCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public SimulacaoCondicaoPagamentoDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class SimulacaoCondicaoPagamentoInsertCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public SimulacaoCondicaoPagamentoInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public SimulacaoCondicaoPagamentoQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
	public class SimulacaoCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public SimulacaoCondicaoPagamentoUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	public class SimulacaoCondicaoPamentoParcelasDeleteCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public SimulacaoCondicaoPamentoParcelasDeleteCustomAuthorizationAutoAttribute() : base(AuthorizationType.Delete) { } }
	public class SimulacaoCondicaoPamentoParcelasInsertCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public SimulacaoCondicaoPamentoParcelasInsertCustomAuthorizationAutoAttribute() : base(AuthorizationType.Insert) { } }
	public class SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public SimulacaoCondicaoPamentoParcelasQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
	public class SimulacaoCondicaoPamentoParcelasUpdateCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public SimulacaoCondicaoPamentoParcelasUpdateCustomAuthorizationAutoAttribute() : base(AuthorizationType.Update) { } }
	/// <summary>
	/// The query checks that the service's own code creates. AuthorizeQuery builds the first for
	/// the order queries and the second for the item and item-composition queries, and both also
	/// decorate those query methods.
	/// </summary>
	public class GalralioPedidoQueryCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public GalralioPedidoQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
	public class GalralioPedidoItemQueryCustomAuthorizationAutoAttribute : PedidoCompraAutoAuthorizationAttribute { public GalralioPedidoItemQueryCustomAuthorizationAutoAttribute() : base(AuthorizationType.Query) { } }
}
