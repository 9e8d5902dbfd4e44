/*
 * Exposes an OData endpoint under the BeltaroOperacionalEstoqueRomaneioOData prefix. Start maps
 * the model built by GetEdmModel, using routing conventions that put a custom containment
 * convention ahead of the defaults.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.Romaneio;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalEstoqueRomaneioODataStart
    {
        public static void Start()
        {
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Index 0 matters because Web API OData tries conventions in list order and takes the
            // first that selects an action, so this convention wins over the default ones.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueRomaneioFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueRomaneioODataRoute", "BeltaroOperacionalEstoqueRomaneioOData", GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // Each entity set name becomes a URL segment under the route prefix, for example
            // BeltaroOperacionalEstoqueRomaneioOData/StkRomaneio.
            builder.EntitySet<StkRomaneio>("StkRomaneio");
			builder.EntitySet<StkRomaneioItem>("StkRomaneioItem");
			builder.EntitySet<StkRomaneioItemParentComposition>("StkRomaneioItemParentComposition");

            return builder.GetEdmModel();
        }
    }
}
