/*
 * Registers an OData route at the BeltaroOperacionalLojaCargaCorBasicaOData prefix whose model
 * holds two entity sets, CatCorBasica and LjvLoteBancoLoja. Start calls GetEdmModel once and hands
 * the result to the route.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.CorBasica;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaCorBasicaODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // The containment convention is built with a feed name specific to this module and is
            // placed first, so the default conventions only see requests it does not route.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaCorBasicaFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaCorBasicaODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaCorBasicaOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // A request such as BeltaroOperacionalLojaCargaCorBasicaOData/CatCorBasica matches
            // this set, because the set name and the URL segment are the same string.
            builder.EntitySet<CatCorBasica>("CatCorBasica");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
