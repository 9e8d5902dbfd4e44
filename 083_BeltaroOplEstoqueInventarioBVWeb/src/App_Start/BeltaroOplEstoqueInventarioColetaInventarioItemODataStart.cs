/*
 * Registers an OData endpoint under the prefix
 * BeltaroOplEstoqueInventarioColetaInventarioItemOData whose model exposes a single entity set,
 * StkColetaItens. Start builds the model, puts a containment convention for the item feed ahead of
 * the default routing conventions, and maps the route into the global Web API configuration.
 */
using System.Web;
using System.Web.Http;

using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Routing;
using Beltaro.DataService;

namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.App_Start
{
    public static  class BeltaroOplEstoqueInventarioColetaInventarioItemODataStart
    {
        public static void Start()
        {
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Inserted at index 0 so this convention is tried before every default one, since the
            // first convention that picks an action wins.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueInventarioColetaInventarioItemFeed"));

            // Route names must be unique in the route table, so Start should run once; a second
            // call fails on the duplicate name.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOplEstoqueInventarioColetaInventarioItemODataRoute",
                routePrefix: "BeltaroOplEstoqueInventarioColetaInventarioItemOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: routingConventions);
        }

        static IEdmModel GetEdmModel()
        {
            // The convention builder infers keys and properties from the CLR type, and the set
            // name given here is the URL segment under the prefix.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventarioItem.StkColetaItens>("StkColetaItens");
            return builder.GetEdmModel();
        }
    }
}
