/*
 * Registers an OData endpoint during startup. Start builds the routing conventions and gets the
 * entity model from GetEdmModel, then maps both under one named route and URL prefix on the global
 * Web API configuration. The Lnf entity types resolve through the CondicaoPagamentoFranqueado
 * namespace import, so that import decides which classes this model exposes.
 */
namespace Beltaro.Operacional.Apoio.BV.WebAPI.DS.App_Start
{
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;    using Beltaro.DataService;
    using Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado;

    public static class BeltaroOperacionalApoioCondicaoPagamentoFranqueadoODataStart
    {
        public static void Start()
        {
            // Get the default convention and then add a containment routing convention.
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Routing conventions are tried in list order and the first match wins, so index 0
            // lets the containment convention pick the controller and action before any default
            // convention can claim the path.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalApoioCondicaoPagamentoFranqueadoFeed"));

            // Map the routes with the containment routing convention. 
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalApoioCondicaoPagamentoFranqueadoODataRoute", "BeltaroOperacionalApoioCondicaoPagamentoFranqueadoOData", GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // The convention builder infers each entity's properties and key from its CLR type, so
            // changing those classes changes the published metadata without any edit here.
            var builder = new ODataConventionModelBuilder();
            // Each set name repeats its type name, so the URL segment after the route prefix is
            // the class name, for example
            // BeltaroOperacionalApoioCondicaoPagamentoFranqueadoOData/LnfCondicaoPagamento.
            builder.EntitySet<LnfCondicaoPagamento>("LnfCondicaoPagamento");
            builder.EntitySet<LnfCondicaoPagamentoParcela>("LnfCondicaoPagamentoParcela");
            builder.EntitySet<LnfCondicaoPagamentoParcelaParentComposition>("LnfCondicaoPagamentoParcelaParentComposition");
            builder.EntitySet<LnfCondicaoPagamentoFiltro>("LnfCondicaoPagamentoFiltro");
            builder.EntitySet<LnfCondicaoPagamentoFiltroParentComposition>("LnfCondicaoPagamentoFiltroParentComposition");
            return builder.GetEdmModel();
        }
    }
}
