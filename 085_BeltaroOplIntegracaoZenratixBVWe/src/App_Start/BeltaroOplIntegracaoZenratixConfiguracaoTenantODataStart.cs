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
    public static class BeltaroOplIntegracaoZenratixConfiguracaoTenantODataStart
    {
        /// <summary>
        /// Registers the tenant configuration OData route once at startup; the route name must stay
        /// unique across the other Start methods.
        /// </summary>
        public static void Start()
        {
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Placed first in the list so containment routing wins over the default conventions
            // for this route.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplIntegracaoZenratixConfiguracaoTenantFeed"));

            // We must call this method within our App_Start.WebApi[X].cs file within the start method
            // in order to properly expose our OData endpoints to the public internet
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOplIntegracaoZenratixConfiguracaoTenantODataRoute",
                routePrefix: "BeltaroOplIntegracaoZenratixConfiguracaoTenantOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: routingConventions);
        }


        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // This LjvZenratixTenant is the ConfiguracaoTenant type, a different class from the one
            // with the same set name in the registration module, kept apart by its own route
            // prefix.
            builder.EntitySet<Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant>("LjvZenratixTenant");

            return builder.GetEdmModel();
        }

    }
}
