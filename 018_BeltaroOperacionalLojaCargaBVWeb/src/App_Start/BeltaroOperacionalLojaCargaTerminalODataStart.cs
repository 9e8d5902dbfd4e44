/*
 * Maps terminal data to its own OData route when Start runs, with a containment convention placed
 * ahead of the defaults and a two-set model supplied by GetEdmModel.
 */
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.Terminal;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Registers the terminal load feed under the BeltaroOperacionalLojaCargaTerminalOData prefix.
    /// </summary>
    public static class BeltaroOperacionalLojaCargaTerminalODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaTerminalFeed"));

            // GetEdmModel is evaluated as an argument, so the model is fully built before the
            // route joins the global route table.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalLojaCargaTerminalODataRoute", "BeltaroOperacionalLojaCargaTerminalOData",
                GetEdmModel(),new DefaultODataPathHandler(),
                 routingConventions);
        }

        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // Set names become URL segments, so LjvTerminal is reached at
            // BeltaroOperacionalLojaCargaTerminalOData/LjvTerminal, and renaming a set changes the
            // URL that clients use.
            builder.EntitySet<LjvTerminal>("LjvTerminal");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
