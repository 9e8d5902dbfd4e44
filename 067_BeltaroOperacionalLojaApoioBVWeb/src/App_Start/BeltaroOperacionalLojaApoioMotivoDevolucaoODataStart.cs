/*
 * Start sets up the OData route for this area: a route with its own name and URL prefix, the
 * containment convention keyed by this area's feed name, and a three-set model built by
 * GetEdmModel.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Apoio.BV.MotivoDevolucao;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioMotivoDevolucaoODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioMotivoDevolucaoFeed"));

            // The route name must be unique in the global route collection, so calling Start a
            // second time would fail on the duplicate name.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioMotivoDevolucaoODataRoute", "BeltaroOperacionalLojaApoioMotivoDevolucaoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            builder.EntitySet<LjvMotivoDevolucao>("LjvMotivoDevolucao");
            builder.EntitySet<LjvMotivoDevolucaoBandeira>("LjvMotivoDevolucaoBandeira");
            builder.EntitySet<LjvMotivoDevolucaoBandeiraParentComposition>("LjvMotivoDevolucaoBandeiraParentComposition");

            return builder.GetEdmModel();
        }

    }
}
