/*
 * Publishes the CadastroTenantZenratix LjvZenratixTenant type as an OData entity set under its own
 * route prefix. Start makes the routing conventions, builds the model through GetEdmModel and
 * registers both on the global route table. It should run only once at startup, because a second
 * call would add a route name that is already in the table.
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
    public static class BeltaroOplIntegracaoZenratixCadastroTenantZenratixODataStart
    {
        public static void Start()
        {
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Web API OData tries routing conventions in list order, so index 0 lets this
            // convention pick the controller before any default one does.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplIntegracaoZenratixCadastroTenantZenratixFeed"));

            // We must call this method within our App_Start.WebApi[X].cs file within the start method
            // in order to properly expose our OData endpoints to the public internet
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOplIntegracaoZenratixCadastroTenantZenratixODataRoute",
                routePrefix: "BeltaroOplIntegracaoZenratixCadastroTenantZenratixOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: routingConventions);
        }


        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // The set name becomes the URL segment, so clients reach it as
            // BeltaroOplIntegracaoZenratixCadastroTenantZenratixOData/LjvZenratixTenant.
            builder.EntitySet<Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix.LjvZenratixTenant>("LjvZenratixTenant");

            return builder.GetEdmModel();
        }

    }
}
