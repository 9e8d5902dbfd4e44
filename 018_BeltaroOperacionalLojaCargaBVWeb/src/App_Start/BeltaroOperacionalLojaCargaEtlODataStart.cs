/*
 * Exposes LjLxEtlTipo and LjvLoteBancoLoja through an OData route at the
 * BeltaroOperacionalLojaCargaEtlOData prefix. Start builds the convention list, with this module's
 * containment convention first, and registers the route with the model from GetEdmModel.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.Etl;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaEtlODataStart
    {
        public static void Start()
        {
            // A fresh default list is created per route, so the insertion below does not affect
            // any other route's routing.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaEtlFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaEtlODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaEtlOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // The set name doubles as the URL segment after the prefix, as in
            // BeltaroOperacionalLojaCargaEtlOData/LjLxEtlTipo.
            builder.EntitySet<LjLxEtlTipo>("LjLxEtlTipo");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
