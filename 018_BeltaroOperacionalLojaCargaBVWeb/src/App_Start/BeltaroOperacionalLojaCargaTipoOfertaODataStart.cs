/*
 * Registers offer type data as an OData route. Start builds a convention list with a containment
 * convention first and maps it, with the two-set model from GetEdmModel, onto the global
 * configuration.
 */
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.TipoOferta;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Registers the offer type load feed under the BeltaroOperacionalLojaCargaTipoOfertaOData
    /// prefix.
    /// </summary>
    public static class BeltaroOperacionalLojaCargaTipoOfertaODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
            // Each feed constructs the containment convention with its own feed name, and this
            // list serves only this route.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaTipoOfertaFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalLojaCargaTipoOfertaODataRoute", "BeltaroOperacionalLojaCargaTipoOfertaOData",
                GetEdmModel(),new DefaultODataPathHandler(),
                 routingConventions);
        }

        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // Entity set names come from these strings, not from the class names, so a set could
            // be renamed without touching PrmTipoOferta; here each name matches its class.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<PrmTipoOferta>("PrmTipoOferta");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
