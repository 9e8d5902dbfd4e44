/*
 * Sets up the CancelamentoPedidoItem OData endpoint at startup. Start builds the convention list
 * with an ODataContainmentRoutingConvention first and maps the route under its prefix, using the
 * single-set model from GetEdmModel. Its route name and prefix differ from those of the other
 * App_Start classes, so each registration stays separate.
 */
using System.Collections.Generic;
using Microsoft.Data.Edm;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using Beltaro.DataService;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Routing;


namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalCompraCancelamentoPedidoItemODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCompraCancelamentoPedidoItemFeed"));
            // Arguments run route name, URL prefix, model, path handler, conventions; clients
            // reach the set at
            // "BeltaroOperacionalCompraCancelamentoPedidoItemOData/GalralioPedidoItem".
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalCompraCancelamentoPedidoItemODataRoute", "BeltaroOperacionalCompraCancelamentoPedidoItemOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();

            // This GalralioPedidoItem type lives in the CancelamentoPedidoItem namespace. The same set
            // name maps to a different type under other route prefixes.
            builder.EntitySet<Beltaro.Operacional.Compra.BV.CancelamentoPedidoItem.GalralioPedidoItem>("GalralioPedidoItem");
            return builder.GetEdmModel();
        }
    }
}
