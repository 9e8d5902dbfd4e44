/*
 * Registers a separate OData route for stock balance data. Start prepends a containment convention
 * to a fresh list of default conventions and maps it, with the four-set model from GetEdmModel,
 * onto the global route table.
 */
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.SkuEstoque;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Registers the stock balance load feed under the BeltaroOperacionalLojaCargaSkuEstoqueOData
    /// prefix.
    /// </summary>
    public static class BeltaroOperacionalLojaCargaSkuEstoqueODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaSkuEstoqueFeed"));

            // Route names must be unique in the route table, so calling Start a second time fails
            // when it adds this name again.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalLojaCargaSkuEstoqueODataRoute", "BeltaroOperacionalLojaCargaSkuEstoqueOData",
                GetEdmModel(),new DefaultODataPathHandler(),
                 routingConventions);
        }

        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<StkSaldoSku>("StkSaldoSku");
            // Each feed builds its own model, so LjvLoteBancoLoja is exposed separately under
            // every prefix that registers it.
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            builder.EntitySet<StkSaldo>("StkSaldo");
            builder.EntitySet<CatStkSaldo>("CatStkSaldo");
            return builder.GetEdmModel();
        }
    }
}
