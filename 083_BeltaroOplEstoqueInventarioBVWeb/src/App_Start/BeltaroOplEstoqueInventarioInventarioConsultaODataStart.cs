/*
 * Publishes the InventarioConsulta OData route with four entity sets: StkRomaneio,
 * StkInventarioSetor with its ParentComposition set, and StkColetaItem. Start is the only public
 * member; it builds the model, prepares the routing conventions with the containment convention
 * first, and maps everything under one prefix.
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
    public static class BeltaroOplEstoqueInventarioInventarioConsultaODataStart
    {
        /// <summary>Cria rota OData e entity sets</summary>
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueInventarioInventarioConsultaFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueInventarioInventarioConsultaODataRoute", "BeltaroOplEstoqueInventarioInventarioConsultaOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // Each set takes the InventarioConsulta class, not the same-named class of another
            // module; swapping the namespace changes the shape clients see under this prefix.
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkRomaneio>("StkRomaneio");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetor>("StkInventarioSetor");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkInventarioSetorParentComposition>("StkInventarioSetorParentComposition");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta.StkColetaItem>("StkColetaItem");
            return builder.GetEdmModel();
        }
    }
}
