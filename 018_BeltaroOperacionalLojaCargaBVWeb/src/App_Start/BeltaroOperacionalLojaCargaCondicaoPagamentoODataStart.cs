/*
 * Publishes the payment-condition entity sets (LjvCondicaoPagamento, its Parcela and LimiteLoja
 * types) together with LjvLoteBancoLoja under the
 * BeltaroOperacionalLojaCargaCondicaoPagamentoOData prefix. Start registers the route with the
 * conventions it prepares and the model from GetEdmModel.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.CondicaoPagamento;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaCondicaoPagamentoODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaCondicaoPagamentoFeed"));
            // The model is built once, when the route is mapped, and is kept by the route for
            // every later request. The route name must stay unique in the global collection, and
            // the prefix must not overlap the other modules' prefixes.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaCondicaoPagamentoODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaCondicaoPagamentoOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<LjvCondicaoPagamento>("LjvCondicaoPagamento");
            builder.EntitySet<LjvCondicaoPagamentoParcela>("LjvCondicaoPagamentoParcela");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            builder.EntitySet<LjvCondicaoPagamentoLimiteLoja>("LjvCondicaoPagamentoLimiteLoja");
            return builder.GetEdmModel();
        }
    }
}
