/*
 * Puts payment type data behind an OData route. Start prepends a containment convention to the
 * default routing conventions and registers the route with the two-set model from GetEdmModel.
 */
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.TipoPgto;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Registers the payment type load feed under the BeltaroOperacionalLojaCargaTipoPgtoOData
    /// prefix.
    /// </summary>
    public static class BeltaroOperacionalLojaCargaTipoPgtoODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaTipoPgtoFeed"));

            // The route name identifies the route in the global table, while the second string is
            // the URL prefix under which every entity set of this model sits, e.g.
            // BeltaroOperacionalLojaCargaTipoPgtoOData/LjvTipoPgto.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalLojaCargaTipoPgtoODataRoute", "BeltaroOperacionalLojaCargaTipoPgtoOData",
                GetEdmModel(),new DefaultODataPathHandler(),
                 routingConventions);
        }

        /// <summary>
        /// Builds the model from scratch on each call; Start calls it once.
        /// </summary>
        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LjvTipoPgto>("LjvTipoPgto");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
