/*
 * Registers an OData service route that exposes LjvBlocoxCertificadoDigital and LjvLoteBancoLoja
 * as entity sets under the BeltaroOperacionalLojaCargaCertificadoDigitalOData prefix. Start builds
 * the routing conventions, gets the model from GetEdmModel and maps both onto the global Web API
 * configuration. It must run only once at startup, because a second call would add a route whose
 * name is already in the route collection.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaCertificadoDigitalODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Inserting at index 0 puts this convention ahead of the default ones, so it is
            // consulted first and handles any request it can route.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaCertificadoDigitalFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaCertificadoDigitalODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaCertificadoDigitalOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // The set name matches the class name, so clients reach it at
            // BeltaroOperacionalLojaCargaCertificadoDigitalOData/LjvBlocoxCertificadoDigital.
            builder.EntitySet<LjvBlocoxCertificadoDigital>("LjvBlocoxCertificadoDigital");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
