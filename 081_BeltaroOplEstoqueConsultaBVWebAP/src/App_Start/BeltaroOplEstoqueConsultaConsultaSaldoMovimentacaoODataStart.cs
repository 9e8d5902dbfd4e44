/*
 * Registers an OData endpoint for balance and movement queries that combines SKU balances with
 * pending, dated and typed item sets, five in all. GetEdmModel builds the model once at startup
 * and hands it to the route. Controllers are then found through the conventions list, where the
 * containment convention comes before the defaults.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoMovimentacao;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Inserting rather than appending matters here, because the conventions are checked in
            // order and the first one that yields a controller wins.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoODataRoute", "BeltaroOplEstoqueConsultaConsultaSaldoMovimentacaoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder model = new ODataConventionModelBuilder();

            model.EntitySet<StkSaldoSku>("StkSaldoSku");
            model.EntitySet<StkRomaneioItemPendente>("StkRomaneioItemPendente");
            model.EntitySet<StkRomaneioItemData>("StkRomaneioItemData");
            model.EntitySet<StkRomaneioItemTipo>("StkRomaneioItemTipo");
            model.EntitySet<StkRomaneioItemTipoDetalhe>("StkRomaneioItemTipoDetalhe");

            return model.GetEdmModel();

        }
    }
}
