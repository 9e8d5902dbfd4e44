/*
 * Maps the InventarioAjuste OData route, whose model holds only the StkRomaneio entity set of that
 * namespace.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.WebAPI.DS.App_Start
{
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;
    using Microsoft.Data.Edm;
    using Beltaro.DataService;
    public static class BeltaroOplEstoqueInventarioInventarioAjusteODataStart
    {
        /// <summary>Cria rota OData e entity sets</summary>
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueInventarioInventarioAjusteFeed"));
            // Registering on GlobalConfiguration puts this route in the same table as the other
            // inventory routes, so its name and prefix must stay distinct from theirs.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueInventarioInventarioAjusteODataRoute", "BeltaroOplEstoqueInventarioInventarioAjusteOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // The set name StkRomaneio is the path segment clients use after the route prefix.
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjuste.StkRomaneio>("StkRomaneio");
            return builder.GetEdmModel();
        }
    }
}
