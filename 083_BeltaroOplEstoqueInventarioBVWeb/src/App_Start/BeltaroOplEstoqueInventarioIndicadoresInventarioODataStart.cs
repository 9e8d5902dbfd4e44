/*
 * Exposes one OData route with a single entity set, StkRomaneioAjuste, taken from the
 * IndicadoresInventario namespace; Start and GetEdmModel follow the same two steps as the sibling
 * start classes.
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
    public static class BeltaroOplEstoqueInventarioIndicadoresInventarioODataStart
    {
        /// <summary>Cria rota OData e entity sets</summary>
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueInventarioIndicadoresInventarioFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueInventarioIndicadoresInventarioODataRoute", "BeltaroOplEstoqueInventarioIndicadoresInventarioOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // Because each route gets its own model, this set can reuse the name StkRomaneioAjuste
            // that other routes also expose without clashing; the prefix decides which model a
            // request sees.
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario.StkRomaneioAjuste>("StkRomaneioAjuste");
            return builder.GetEdmModel();
        }
    }
}
