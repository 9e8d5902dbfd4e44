/*
 * Registers the purchase-order lookup OData endpoint in the global Web API configuration. Start
 * builds the model from GetEdmModel and maps it under its own route prefix, with a containment
 * convention tried before the default routing conventions.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;

namespace Beltaro.Operacional.PedidoLoja.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalPedidoLojaConsultaPedidoCompraODataStart
    {
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();

            // Inserting at index 0 makes this convention the first one asked to choose the action,
            // so it takes precedence over the defaults for any path it handles.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalPedidoLojaConsultaPedidoCompraFeed"));

            // Start should run only once at startup, because adding the same route name to the
            // route collection a second time fails.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalPedidoLojaConsultaPedidoCompraODataRoute",
                "BeltaroOperacionalPedidoLojaConsultaPedidoCompraOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                conventions);
        }
        static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            // Entity types, properties and keys are inferred from the classes by convention.
            var builder = new ODataConventionModelBuilder();

            // Each set name becomes a URL segment, e.g.
            // BeltaroOperacionalPedidoLojaConsultaPedidoCompraOData/LjvPedido.
            builder.EntitySet<LjvPedido>("LjvPedido");
            builder.EntitySet<LjvPedidoItem>("LjvPedidoItem");
            builder.EntitySet<LjvPedidoItemParentComposition>("LjvPedidoItemParentComposition");
            builder.EntitySet<LjvPedidoEntrega>("LjvPedidoEntrega");
            builder.EntitySet<LjvPedidoEntregaParentComposition>("LjvPedidoEntregaParentComposition");
            builder.EntitySet<LjvPedidoLog>("LjvPedidoLog");
            builder.EntitySet<LjvPedidoLogParentComposition>("LjvPedidoLogParentComposition");
            builder.EntitySet<LjvPedidoPgto>("LjvPedidoPgto");
            builder.EntitySet<LjvPedidoPgtoParentComposition>("LjvPedidoPgtoParentComposition");
            return builder.GetEdmModel();
        }
    }
}
