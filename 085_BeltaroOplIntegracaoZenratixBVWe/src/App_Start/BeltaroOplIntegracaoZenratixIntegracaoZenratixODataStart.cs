/*
 * Exposes LjvCargaZenratixSyncLog from the IntegracaoZenratix namespace as a one-set OData
 * service. Start puts the containment convention ahead of the defaults, then maps a route that
 * pairs those conventions with the model from GetEdmModel. Like the other startup classes, it
 * depends on a route name that is unique, so calling it twice would fail.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Microsoft.Data.Edm;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOplIntegracaoZenratixIntegracaoZenratixODataStart
    {
        public static void Start()
        {
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // This convention goes first because conventions are tried in order and the first one
            // that matches handles the request.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplIntegracaoZenratixIntegracaoZenratixFeed"));

            // We must call this method within our App_Start.WebApi[X].cs file within the start method
            // in order to properly expose our OData endpoints to the public internet
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOplIntegracaoZenratixIntegracaoZenratixODataRoute",
                routePrefix: "BeltaroOplIntegracaoZenratixIntegracaoZenratixOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: routingConventions);
        }


        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // Requests reach this set at
            // BeltaroOplIntegracaoZenratixIntegracaoZenratixOData/LjvCargaZenratixSyncLog. Types
            // not registered here are not exposed as sets on this route.
            builder.EntitySet<Beltaro.Opl.Integracao.Zenratix.BV.IntegracaoZenratix.LjvCargaZenratixSyncLog>("LjvCargaZenratixSyncLog");

            return builder.GetEdmModel();
        }

    }
}
