/*
 * Maps an OData route for three entity sets from the CondicaoPagtoCompraPorCondicao namespace.
 * Start orders the routing conventions so that the custom convention comes first, then maps the
 * route with GetEdmModel's model under a prefix unique to this module. Calling Start twice would
 * fail on the duplicate route name.
 */
using Beltaro.DataService;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Collections.Generic;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Builder;
using Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagtoCompraPorCondicao;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Inserted at index 0, so it is asked before the default conventions when an action is
            // chosen.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoODataRoute", "BeltaroOperacionalLojaApoioCondicaoPagtoCompraPorCondicaoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamento>("LnfCondicaoPagamento");
            // This filter type lives in the CondicaoPagtoCompraPorCondicao namespace. Sets with
            // the same name in other modules are separate types in separate models.
            builder.EntitySet<CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltro>("LnfCondicaoPagamentoFiltro");
            builder.EntitySet<CondicaoPagtoCompraPorCondicao.LnfCondicaoPagamentoFiltroParentComposition>("LnfCondicaoPagamentoFiltroParentComposition");

            return builder.GetEdmModel();
        }
    }
}
