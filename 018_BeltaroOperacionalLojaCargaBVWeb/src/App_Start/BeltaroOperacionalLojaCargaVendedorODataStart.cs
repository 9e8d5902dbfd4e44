/*
 * Publishes salesperson, target and store link data through its own OData route. Start places a
 * containment convention ahead of the default routing conventions, and GetEdmModel describes seven
 * entity sets for the route mapped onto the global configuration.
 */
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.Vendedor;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Registers the salesperson and sales target load feed under the
    /// BeltaroOperacionalLojaCargaVendedorOData prefix.
    /// </summary>
    public static class BeltaroOperacionalLojaCargaVendedorODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
            // Placed first, this convention is asked before any default one; if it returns no
            // action, the defaults are tried in their usual order.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaVendedorFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalLojaCargaVendedorODataRoute", "BeltaroOperacionalLojaCargaVendedorOData",
                GetEdmModel(),new DefaultODataPathHandler(),
                 routingConventions);
        }

        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // The builder also adds types referenced as navigation properties of these classes to
            // the model, even when no set is declared for them.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<CatVendedor>("CatVendedor");
            builder.EntitySet<CatMetaCenario>("CatMetaCenario");
            builder.EntitySet<CatMetaValor>("CatMetaValor");
            builder.EntitySet<CatMetaPeriodo>("CatMetaPeriodo");
            builder.EntitySet<CatMetaVendedor>("CatMetaVendedor");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            builder.EntitySet<CatVendedorLoja>("CatVendedorLoja");
            return builder.GetEdmModel();
        }
    }
}
