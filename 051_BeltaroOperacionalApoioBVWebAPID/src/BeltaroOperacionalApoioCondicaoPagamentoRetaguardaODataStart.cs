/*
 * Sets up the OData route for the CondicaoPagamentoRetaguarda types in the same way as the
 * Franqueado endpoint, under its own route name, URL prefix and feed name. Start combines the
 * routing conventions with the model from GetEdmModel and registers them on the global
 * configuration. The imported namespace decides which Lnf classes the five entity sets are bound
 * to.
 */
namespace Beltaro.Operacional.Apoio.BV.WebAPI.DS.App_Start
{
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;    using Beltaro.DataService;
    using Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda;

    public static class BeltaroOperacionalApoioCondicaoPagamentoRetaguardaODataStart
    {
        public static void Start()
        {
            // Get the default convention and then add a containment routing convention.
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Putting this convention first matters because conventions are tried in order and the
            // first one to return an action handles the request; at the end of the list, a default
            // convention could answer first.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalApoioCondicaoPagamentoRetaguardaFeed"));

            // Map the routes with the containment routing convention. 
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalApoioCondicaoPagamentoRetaguardaODataRoute", "BeltaroOperacionalApoioCondicaoPagamentoRetaguardaOData", GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // Properties and keys come from the CLR types by convention, so any change to those
            // Lnf classes shows up in this endpoint's metadata.
            var builder = new ODataConventionModelBuilder();
            // Set names equal type names, so LnfCondicaoPagamento is reached at
            // BeltaroOperacionalApoioCondicaoPagamentoRetaguardaOData/LnfCondicaoPagamento.
            builder.EntitySet<LnfCondicaoPagamento>("LnfCondicaoPagamento");
            builder.EntitySet<LnfCondicaoPagamentoParcela>("LnfCondicaoPagamentoParcela");
            builder.EntitySet<LnfCondicaoPagamentoParcelaParentComposition>("LnfCondicaoPagamentoParcelaParentComposition");
            builder.EntitySet<LnfCondicaoPagamentoFiltro>("LnfCondicaoPagamentoFiltro");
            builder.EntitySet<LnfCondicaoPagamentoFiltroParentComposition>("LnfCondicaoPagamentoFiltroParentComposition");
            return builder.GetEdmModel();
        }
    }
}
