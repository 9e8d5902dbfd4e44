/*
 * Registers a narrower OData endpoint whose model exposes only the filter entity, imported from
 * the ConsultaCondicaoPagamentoRetaguarda namespace. Start builds the conventions, takes the model
 * from GetEdmModel and maps the route on the global configuration.
 */
namespace Beltaro.Operacional.Apoio.BV.WebAPI.DS.App_Start
{
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;    using Beltaro.DataService;
    using Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda;

    public static class BeltaroOperacionalApoioConsultaCondicaoPagamentoRetaguardaODataStart
    {
        public static void Start()
        {
            // Get the default convention and then add a containment routing convention.
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // At index 0 this convention is consulted before the defaults, because the first
            // convention to match a path handles it.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalApoioConsultaCondicaoPagamentoRetaguardaFeed"));

            // Map the routes with the containment routing convention. 
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalApoioConsultaCondicaoPagamentoRetaguardaODataRoute", "BeltaroOperacionalApoioConsultaCondicaoPagamentoRetaguardaOData", GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // Only one entity set is registered here, so requests for any other set under this
            // route prefix have no match in this model.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LnfCondicaoPagamentoFiltro>("LnfCondicaoPagamentoFiltro");
            return builder.GetEdmModel();
        }
    }
}
