/*
 * Maps an OData route for one entity set at startup. It combines the default routing conventions
 * with a containment convention that takes precedence because it is inserted first.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Apoio.BV.PafEcf;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioPafEcfODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioPafEcfFeed"));

            // The model is built once, when Start runs, and that single IEdmModel instance serves
            // every request on this route.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioPafEcfODataRoute", "BeltaroOperacionalLojaApoioPafEcfOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            builder.EntitySet<LjvIdPafEcf>("LjvIdPafEcf");

            return builder.GetEdmModel();
        }

    }
}
