/*
 * Registers the InventarioSelecaoColetas OData route with six entity sets: StkRomaneio,
 * StkInventarioSetor and its ParentComposition set, plus StkColetaSku, StkColetaSetor and
 * StkColetaDetalhe. The model comes from GetEdmModel, and the route is added to the shared global
 * route table, so Start must run only once.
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
    public static class BeltaroOplEstoqueInventarioInventarioSelecaoColetasODataStart
    {
        /// <summary>Cria rota OData e entity sets</summary>
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            // CreateDefault returns a new list on each call, so inserting here changes only this
            // route's conventions.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueInventarioInventarioSelecaoColetasFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueInventarioInventarioSelecaoColetasODataRoute", "BeltaroOplEstoqueInventarioInventarioSelecaoColetasOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkRomaneio>("StkRomaneio");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetor>("StkInventarioSetor");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkInventarioSetorParentComposition>("StkInventarioSetorParentComposition");
            // Each of these sets maps a distinct class; GetEdmModel throws at startup if the
            // builder cannot infer a key for any of them.
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSku>("StkColetaSku");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaSetor>("StkColetaSetor");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas.StkColetaDetalhe>("StkColetaDetalhe");
            return builder.GetEdmModel();
        }
    }
}
