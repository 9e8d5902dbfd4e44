/*
 * Registers unit of measure data as an OData route. Start orders a containment convention before
 * the defaults and maps the route, with a two-set model from GetEdmModel, onto the global Web API
 * configuration.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Routing;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Registers the unit of measure load feed under the
    /// BeltaroOperacionalLojaCargaUnidadeMedidaOData prefix.
    /// </summary>
    public static class BeltaroOperacionalLojaCargaUnidadeMedidaODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaUnidadeMedidaFeed"));

            // DefaultODataPathHandler parses the part of the URL after the prefix into an OData
            // path against this model, and the conventions then use that path to pick a controller
            // and action.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalLojaCargaUnidadeMedidaODataRoute", "BeltaroOperacionalLojaCargaUnidadeMedidaOData",
                GetEdmModel(),new DefaultODataPathHandler(),
                 routingConventions);
        }

        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LjvUnidadeMedida>("LjvUnidadeMedida");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
