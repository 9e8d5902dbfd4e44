/*
 * Registers one OData endpoint under the prefix BeltaroOplEstoqueInventarioConsultaInventarioOData
 * on the global Web API configuration, exposing two entity sets of the ConsultaInventario types.
 * Start builds the model through GetEdmModel and maps the route in one step; since it adds to the
 * shared route table, it runs once at application start.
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
    public static class BeltaroOplEstoqueInventarioConsultaInventarioODataStart
    {
        /// <summary>Cria rota OData e entity sets</summary>
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Inserted at index 0 so the containment convention is tried before every default
            // convention for requests on this route.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueInventarioConsultaInventarioFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueInventarioConsultaInventarioODataRoute", "BeltaroOplEstoqueInventarioConsultaInventarioOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste>("StkRomaneioAjuste");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem>("StkRomaneioAjusteItem");
            return builder.GetEdmModel();
        }
    }
}
