/*
 * Registers the order OData endpoint the same way as the purchase-order lookup, but with its own
 * route name, prefix and containment feed name, and a model exposing only one entity set.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using Beltaro.Operacional.PedidoLoja.BV.Pedido;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalPedidoLojaPedidoODataStart
    {
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();

            // Put first so it is tried before the default conventions.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalPedidoLojaPedidoFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalPedidoLojaPedidoODataRoute",
                "BeltaroOperacionalPedidoLojaPedidoOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }
        static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();

            // Reached as BeltaroOperacionalPedidoLojaPedidoOData/GalralioPedido, and it is the
            // model's only entity set.
            builder.EntitySet<GalralioPedido>("GalralioPedido");
            return builder.GetEdmModel();
        }
    }
}
