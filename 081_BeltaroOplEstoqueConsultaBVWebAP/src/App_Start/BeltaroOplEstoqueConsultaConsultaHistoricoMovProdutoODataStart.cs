/*
 * Exposes four stock-movement history entity sets as an OData endpoint under its own route prefix.
 * Start builds the routing conventions and calls GetEdmModel once to produce the model the route
 * serves. It is meant to run a single time during application startup.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaHistoricoMovProduto;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Index 0 puts this convention ahead of the defaults, so it is tried first for every
            // request on this route, before any of the standard conventions.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoODataRoute", "BeltaroOplEstoqueConsultaConsultaHistoricoMovProdutoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder model = new ODataConventionModelBuilder();

            model.EntitySet<StkRomaneioItemDetalhe>("StkRomaneioItemDetalhe");
            model.EntitySet<StkRomaneioItemPendente>("StkRomaneioItemPendente");
            model.EntitySet<StkRomaneioItemData>("StkRomaneioItemData");
            model.EntitySet<StkRomaneioItemOperacao>("StkRomaneioItemOperacao");

            return model.GetEdmModel();

        }
    }
}
