/*
 * Exposes TbcIntermediadorTransacao and LjvLoteBancoLoja as OData entity sets under the
 * BeltaroOperacionalLojaCargaIntermediadorOData prefix. Start is the single entry point: it builds
 * conventions, obtains the model from GetEdmModel and adds the route to the global configuration.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.Intermediador;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaIntermediadorODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaIntermediadorFeed"));
            // The route name must not repeat in the global route collection, so calling Start
            // twice would fail. The prefix keeps this module's URLs apart from the other OData
            // routes.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaIntermediadorODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaIntermediadorOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // The set name matches the class name, so
            // BeltaroOperacionalLojaCargaIntermediadorOData/TbcIntermediadorTransacao addresses
            // it.
            builder.EntitySet<TbcIntermediadorTransacao>("TbcIntermediadorTransacao");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
