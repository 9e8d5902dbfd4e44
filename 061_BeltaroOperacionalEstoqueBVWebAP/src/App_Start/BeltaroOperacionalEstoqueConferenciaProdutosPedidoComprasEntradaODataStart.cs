/*
 * Exposes GalralioPedido and GalralioPedidoConferencia as OData entity sets under the prefix
 * BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaOData. Start inserts a
 * containment convention ahead of the defaults, builds the model and maps the route globally, so
 * it must run before the configuration begins serving requests.
 */
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.App_Start
{
	/// <summary>
	/// Estes foram gerados como uma opção para configuração de um serviço Odata para este BO, por completeza utilize a documentação da
	/// Classe MapODataServiceRoute
	/// </summary>

	public static class BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaODataStart
	{
        public static void Start()
        {
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            // The feed name passed here is specific to this service, and each start class passes
            // its own value.
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaFeed"));
            // A request to
            // BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaOData/GalralioPedido
            // matches this route. DefaultODataPathHandler then resolves GalralioPedido against the
            // model's entity sets, and the conventions pick the controller action.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaODataRoute", "BeltaroOperacionalEstoqueConferenciaProdutosPedidoComprasEntradaOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // The convention model builder also pulls in related types that are reachable through
            // the registered types' properties. Only these two appear as named sets.
            builder.EntitySet<GalralioPedido>("GalralioPedido");
            builder.EntitySet<GalralioPedidoConferencia>("GalralioPedidoConferencia");
            return builder.GetEdmModel();
        }    
}

}
