/*
 * Makes the inventory export types, StkInventarioDome and StkInventarioDomeItem, reachable over
 * OData through a route of their own. GetEdmModel builds the model from the types' public shape.
 * Start then registers that model together with routing conventions headed by a containment
 * convention.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOplEstoqueConsultaExportacaoInventarioDomeODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueConsultaExportacaoInventarioDomeFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueConsultaExportacaoInventarioDomeODataRoute", "BeltaroOplEstoqueConsultaExportacaoInventarioDomeOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder model = new ODataConventionModelBuilder();

            model.EntitySet<StkInventarioDome>("StkInventarioDome");
            // Both types need a key the builder can find, by convention or by attribute. Otherwise
            // GetEdmModel fails and the route registration in Start never happens.
            model.EntitySet<StkInventarioDomeItem>("StkInventarioDomeItem");

            return model.GetEdmModel();

        }
    }
}
