/*
 * Serves the StkSaldoSku entity set through a dedicated OData route whose model holds only that
 * set. Start composes the routing conventions, builds the model once and registers both on the
 * global configuration.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOplEstoqueConsultaConsultaSaldoEstoqueODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueConsultaConsultaSaldoEstoqueFeed"));
            // DefaultODataPathHandler parses the URL after the prefix into an OData path, which
            // the conventions then match against.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueConsultaConsultaSaldoEstoqueODataRoute", "BeltaroOplEstoqueConsultaConsultaSaldoEstoqueOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder model = new ODataConventionModelBuilder();

            model.EntitySet<StkSaldoSku>("StkSaldoSku");

            return model.GetEdmModel();

        }
    }
}
