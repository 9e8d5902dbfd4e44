/*
 * Registers the OData endpoint for the AlteracaoStatusPedidoItem types while the application
 * configures itself. Start takes the default routing conventions, puts an
 * ODataContainmentRoutingConvention in front and maps the route with the model built by
 * GetEdmModel. Start is meant to run once, because a second call would add the same route name
 * again.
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
    public static class BeltaroOperacionalCompraAlteracaoStatusPedidoItemODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Inserting at index 0 means this convention is tried before the defaults, so it gets
            // the first chance to select an action for each request on this route.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCompraAlteracaoStatusPedidoItemFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalCompraAlteracaoStatusPedidoItemODataRoute", "BeltaroOperacionalCompraAlteracaoStatusPedidoItemOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();

            // The set name "GalralioPedidoItem" becomes the URL segment under the
            // "BeltaroOperacionalCompraAlteracaoStatusPedidoItemOData" prefix.
            builder.EntitySet<Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem.GalralioPedidoItem>("GalralioPedidoItem");
            return builder.GetEdmModel();
        }
    }
}
