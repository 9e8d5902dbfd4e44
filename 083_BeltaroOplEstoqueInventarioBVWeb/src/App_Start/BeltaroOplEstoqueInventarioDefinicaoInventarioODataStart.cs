/*
 * Builds the largest of these OData models, eight entity sets of DefinicaoInventario types, and
 * serves it under its own route prefix on the global configuration. Start calls GetEdmModel while
 * evaluating the arguments of MapODataServiceRoute, so the whole model is built and checked before
 * the route exists. The containment convention, given the feed name, is placed ahead of the
 * defaults.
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
    public static class BeltaroOplEstoqueInventarioDefinicaoInventarioODataStart
    {
        /// <summary>Cria rota OData e entity sets</summary>
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            // The string passed here is the feed name the convention receives; it differs from
            // both the route name and the route prefix.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueInventarioDefinicaoInventarioFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueInventarioDefinicaoInventarioODataRoute", "BeltaroOplEstoqueInventarioDefinicaoInventarioOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjuste>("StkRomaneioAjuste");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetor>("StkInventarioSetor");
            // The ParentComposition classes are registered as entity sets of their own, so each is
            // addressable by its own segment under the prefix.
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkInventarioSetorParentComposition>("StkInventarioSetorParentComposition");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItem>("StkRomaneioAjusteItem");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioAjusteItemParentComposition>("StkRomaneioAjusteItemParentComposition");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColeta>("StkColeta");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkColetaParentComposition>("StkColetaParentComposition");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario.StkRomaneioItem>("StkRomaneioItem");
            return builder.GetEdmModel();
        }
    }
}
