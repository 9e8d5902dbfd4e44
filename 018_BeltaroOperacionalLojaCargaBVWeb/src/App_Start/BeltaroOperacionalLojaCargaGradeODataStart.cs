/*
 * Registers an OData route at the BeltaroOperacionalLojaCargaGradeOData prefix for PrdGrade,
 * PrdGradePosicao and LjvLoteBancoLoja. Start prepares the routing conventions and maps the route,
 * and GetEdmModel builds the model the route uses.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.Grade;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaGradeODataStart
    {
        public static void Start()
        {
            // The list starts with the standard Web API OData conventions. The module's
            // containment convention is then inserted in front of them.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaGradeFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaGradeODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaGradeOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // Clients reach this set at BeltaroOperacionalLojaCargaGradeOData/PrdGrade. The entity
            // type's shape and key come from the PrdGrade class by convention.
            builder.EntitySet<PrdGrade>("PrdGrade");
            builder.EntitySet<PrdGradePosicao>("PrdGradePosicao");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
