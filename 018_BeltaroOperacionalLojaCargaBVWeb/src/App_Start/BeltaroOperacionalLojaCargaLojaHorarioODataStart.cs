/*
 * Exposes LjvLojaHorario and LjvLoteBancoLoja through an OData route at the
 * BeltaroOperacionalLojaCargaLojaHorarioOData prefix. Start assembles the conventions, with this
 * module's containment convention first, and maps them with the model from GetEdmModel.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.LojaHorario;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaLojaHorarioODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Placing the convention at index 0 lets it route a request before any default
            // convention gets the chance.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaLojaHorarioFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaLojaHorarioODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaLojaHorarioOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // The entity type's properties and key are taken from the LjvLojaHorario class by
            // convention, and the set is reachable under the same name after the prefix.
            builder.EntitySet<LjvLojaHorario>("LjvLojaHorario");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
