/*
 * Maps a separate OData route whose model holds a single entity set, built from the
 * ConsultaSKUInventariado class rather than the ConsultaInventario class of the same short name.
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
    public static class BeltaroOplEstoqueInventarioConsultaSKUInventariadoODataStart
    {
        /// <summary>Cria rota OData e entity sets</summary>
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueInventarioConsultaSKUInventariadoFeed"));
            // The route name must be unique in the shared route table, so calling Start twice
            // throws when the name is added again.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueInventarioConsultaSKUInventariadoODataRoute", "BeltaroOplEstoqueInventarioConsultaSKUInventariadoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }
        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // The set name becomes the URL segment after the prefix, e.g.
            // BeltaroOplEstoqueInventarioConsultaSKUInventariadoOData/StkRomaneioAjusteItem.
            builder.EntitySet<Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado.StkRomaneioAjusteItem>("StkRomaneioAjusteItem");
            return builder.GetEdmModel();
        }
    }
}
