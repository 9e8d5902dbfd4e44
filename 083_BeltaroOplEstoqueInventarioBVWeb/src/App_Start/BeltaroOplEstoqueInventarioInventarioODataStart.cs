/*
 * Maps the Inventario OData route, whose model exposes only the TbcFilial entity set.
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
    public static class BeltaroOplEstoqueInventarioInventarioODataStart
    {
        /// <summary>Cria rota OData e entity sets</summary>
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueInventarioInventarioFeed"));
            // MapODataServiceRoute receives name, prefix, model, path handler and conventions in
            // that order; the prefix is the URL segment before the set, e.g.
            // BeltaroOplEstoqueInventarioInventarioOData/TbcFilial.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueInventarioInventarioODataRoute", "BeltaroOplEstoqueInventarioInventarioOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            // A fresh builder per call keeps this model independent of the models built by the
            // other start classes.
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.Inventario.TbcFilial>("TbcFilial");
            return builder.GetEdmModel();
        }
    }
}
