/*
 * Registers an OData endpoint on the global Web API configuration. Start takes the default routing
 * conventions, puts a containment convention in front of them, and maps a route whose EDM model
 * GetEdmModel builds from two entity sets. Start adds a named route, so it should run once at
 * startup; a second call would reuse the same route name.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.Compra.BV.PedidoConsumivel;
using Beltaro.Operacional.Compra.BV.WebAPI.DS;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalCompraPedidoConsumivelODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();

            // Index 0 means this convention is tried before the defaults, and the first convention
            // that matches a path decides the controller and action.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCompraPedidoConsumivelFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalCompraPedidoConsumivelODataRoute", "BeltaroOperacionalCompraPedidoConsumivelOData", GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // Each entity set name becomes a URL segment, for example
            // BeltaroOperacionalCompraPedidoConsumivelOData/PedidoConsumivel.
            builder.EntitySet<Beltaro.Operacional.Compra.BV.PedidoConsumivel.PedidoConsumivel>("PedidoConsumivel");
            builder.EntitySet<PedidoConsumivelItens>("PedidoConsumivelItens");

            return builder.GetEdmModel();
        }
    }
}
