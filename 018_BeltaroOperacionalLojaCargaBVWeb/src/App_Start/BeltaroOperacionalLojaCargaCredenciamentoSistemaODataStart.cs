/*
 * Sets up the OData endpoint for LcfCredenciamentoSistemaUf and LjvLoteBancoLoja under the
 * BeltaroOperacionalLojaCargaCredenciamentoSistemaOData prefix. Start combines the default
 * conventions, a module-specific containment convention placed first, and the model from
 * GetEdmModel into one route.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.CredenciamentoSistema;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaCredenciamentoSistemaODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaCredenciamentoSistemaFeed"));
            // Mapping onto GlobalConfiguration makes the route live for the whole application.
            // Because the route name must be unique, this registration must happen exactly once.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaCredenciamentoSistemaODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaCredenciamentoSistemaOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // The class becomes an entity type by convention. Its public properties and its key
            // are read from the class when GetEdmModel runs.
            builder.EntitySet<LcfCredenciamentoSistemaUf>("LcfCredenciamentoSistemaUf");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
