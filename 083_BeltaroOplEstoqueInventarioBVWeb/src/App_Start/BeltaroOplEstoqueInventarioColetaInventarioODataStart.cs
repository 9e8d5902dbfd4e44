/*
 * Registers the OData endpoint for the coleta inventory feed under the prefix
 * BeltaroOplEstoqueInventarioColetaInventarioOData. Its model has five entity sets: StkColeta,
 * StkColetaItem, StkColetaItemParentComposition, AdtLogOcorrencia and AdtLogOcorrenciaDetalhe.
 * Start puts the feed's containment convention at position 0 so it is tried before the defaults,
 * then maps the route with the built model.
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
    public static  class BeltaroOplEstoqueInventarioColetaInventarioODataStart
    {
        public static void Start()
        {
            var routingConventions = ODataRoutingConventions.CreateDefault();
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueInventarioColetaInventarioFeed"));

            // This route name differs from the item feed's, so both routes can sit side by side in
            // the same route table.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOplEstoqueInventarioColetaInventarioODataRoute",
                routePrefix: "BeltaroOplEstoqueInventarioColetaInventarioOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: routingConventions);
        }

        static IEdmModel GetEdmModel()
        {
            // Each set's key and shape come from its CLR type by convention, and removing a set
            // here drops its URL segment from the endpoint.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColeta>("StkColeta");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItem>("StkColetaItem");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.StkColetaItemParentComposition>("StkColetaItemParentComposition");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia>("AdtLogOcorrencia");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrenciaDetalhe>("AdtLogOcorrenciaDetalhe");
            return builder.GetEdmModel();
        }
    }
}
