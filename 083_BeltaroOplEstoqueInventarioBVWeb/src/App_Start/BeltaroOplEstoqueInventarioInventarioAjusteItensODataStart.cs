/*
 * Registers the InventarioAjusteItens OData route with six entity sets, among them TotaisAjuste
 * and StkRomaneioItemNovo. The model is built once in GetEdmModel and passed straight to
 * MapODataServiceRoute together with a DefaultODataPathHandler and the convention list, and the
 * route keeps it for every later request.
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
    public static class BeltaroOplEstoqueInventarioInventarioAjusteItensODataStart
    {
        /// <summary>Cria rota OData e entity sets</summary>
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Placing the custom convention first means it is asked before the default entity-set
            // and navigation conventions; appending it would let a default convention claim the
            // request first.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueInventarioInventarioAjusteItensFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueInventarioInventarioAjusteItensODataRoute", "BeltaroOplEstoqueInventarioInventarioAjusteItensOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            // The convention builder infers each entity type's properties and key from the class,
            // so every listed class needs a key it can find.
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItem>("StkRomaneioItem");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioAjusteItemAux>("StkRomaneioAjusteItemAux");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.TotaisAjuste>("TotaisAjuste");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColeta>("StkColeta");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkColetaItem>("StkColetaItem");
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.InventarioAjusteItens.StkRomaneioItemNovo>("StkRomaneioItemNovo");
            return builder.GetEdmModel();
        }
    }
}
