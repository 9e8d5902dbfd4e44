/*
 * Exposes a single entity set, WLjvMetaComparaLojaVendedor, through its own OData route. The model
 * built here is independent of any other route that exposes a set of the same name.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Meta.BV.ConsultaTendenciaMeta;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Loja.Meta.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaMetaConsultaTendenciaMetaODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaMetaConsultaTendenciaMetaFeed"));

            // Start should run only once, at startup: calling it again adds a route whose name
            // already exists, and the route collection rejects that.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaMetaConsultaTendenciaMetaODataRoute", "BeltaroOperacionalLojaMetaConsultaTendenciaMetaOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            builder.EntitySet<WLjvMetaComparaLojaVendedor>("WLjvMetaComparaLojaVendedor");

            return builder.GetEdmModel();
        }
    }
}
