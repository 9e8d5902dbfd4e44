/*
 * Publishes the movement statement data on one OData route, with five entity sets spanning item,
 * SKU balance, consolidated and pending records. Start builds the conventions with the containment
 * convention first, builds the model through GetEdmModel and maps both under a fixed name and
 * prefix on the global route table.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOplEstoqueConsultaExtratoMovimentacaoODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueConsultaExtratoMovimentacaoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueConsultaExtratoMovimentacaoODataRoute", "BeltaroOplEstoqueConsultaExtratoMovimentacaoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder model = new ODataConventionModelBuilder();

            model.EntitySet<StkRomaneioItem>("StkRomaneioItem");
            model.EntitySet<StkSaldoSku>("StkSaldoSku");
            // StkRomaneioItem and StkRomaneioItem2 are distinct CLR types, so each one gets its
            // own entity type and its own set in this model.
            model.EntitySet<StkRomaneioItem2>("StkRomaneioItem2");
            model.EntitySet<StkRomaneioExtratoConsolidado>("StkRomaneioExtratoConsolidado");
            model.EntitySet<StkRomaneioItemPendente>("StkRomaneioItemPendente");

            return model.GetEdmModel();

        }
    }
}
