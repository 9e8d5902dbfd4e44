/*
 * Registers the TenantZenratix OData service, whose model holds ten entity sets spread across
 * tenant main data, connection, configuration, authentication, Gpecon and attribute definitions.
 * Start builds the conventions with the containment convention tried first, then maps one route
 * under the TenantZenratix prefix using the model that GetEdmModel returns. The model is built
 * once, when Start runs, so a set added later to GetEdmModel only appears after the application
 * restarts. The route name must stay unique in the global table, so Start belongs in a single
 * startup path.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Microsoft.Data.Edm;
using Beltaro.Tools;
using Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix;

namespace Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOplIntegracaoZenratixTenantZenratixODataStart
    {
        public static void Start()
        {
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Index 0 makes this convention the first one consulted, ahead of the default entity
            // set and navigation conventions.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplIntegracaoZenratixTenantZenratixFeed"));

            // We must call this method within our App_Start.WebApi[X].cs file within the start method
            // in order to properly expose our OData endpoints to the public internet
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOplIntegracaoZenratixTenantZenratixODataRoute",
                routePrefix: "BeltaroOplIntegracaoZenratixTenantZenratixOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: routingConventions);
        }


        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // Each set name matches its type name and becomes a URL segment under the prefix, for
            // example BeltaroOplIntegracaoZenratixTenantZenratixOData/LjvZenratixTenantConexao.
            // Set names must be unique within the model.
            builder.EntitySet<Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain>("LjvZenratixTenantMain");
            builder.EntitySet<Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantConexao>("LjvZenratixTenantConexao");
            builder.EntitySet<Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantConfig>("LjvZenratixTenantConfig");
            builder.EntitySet<Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAutenticacao>("LjvZenratixTenantAutenticacao");
            builder.EntitySet<Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantGpecon>("LjvZenratixTenantGpecon");
            builder.EntitySet<Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicao>("LjvZenratixTenantAtributoDefinicao");
            builder.EntitySet<Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicaoItem>("LjvZenratixTenantAtributoDefinicaoItem");
            builder.EntitySet<Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicaoItemParentComposition>("LjvZenratixTenantAtributoDefinicaoItemParentComposition");
            builder.EntitySet<Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicao_Leitura>("LjvZenratixTenantAtributoDefinicao_Leitura");
            builder.EntitySet<Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicaoItem_Leitura>("LjvZenratixTenantAtributoDefinicaoItem_Leitura");

            // The convention builder discovers keys and properties by reflection at this point,
            // and it throws if a registered type has no key it can find.
            return builder.GetEdmModel();
        }

    }
}
