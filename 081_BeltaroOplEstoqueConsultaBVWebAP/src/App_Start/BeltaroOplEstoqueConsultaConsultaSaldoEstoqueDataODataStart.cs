/*
 * Publishes a single entity set, StkRomaneioItem, through its own OData route built the same way
 * as the other startup classes.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataFeed"));
            // The route name must be unique in the route table, and the prefix is the first URL
            // segment. A request such as
            // BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataOData/StkRomaneioItem therefore
            // reaches the set built below.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataODataRoute", "BeltaroOplEstoqueConsultaConsultaSaldoEstoqueDataOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder model = new ODataConventionModelBuilder();

            // This model is separate from the other routes' models, so registering the same type
            // elsewhere does not conflict with it.
            model.EntitySet<StkRomaneioItem>("StkRomaneioItem");

            return model.GetEdmModel();

        }
    }
}
