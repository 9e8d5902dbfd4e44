/*
 * Exposes the report export sets Filtros and MovimentoItemPorPeriodoPreview as an OData service.
 * Start registers the route on the shared global configuration, so its name and prefix must differ
 * from every other route in the application.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio;

namespace Beltaro.Opl.Estoque.Consulta.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOplEstoqueConsultaExportacaoRelatorioODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplEstoqueConsultaExportacaoRelatorioFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOplEstoqueConsultaExportacaoRelatorioODataRoute", "BeltaroOplEstoqueConsultaExportacaoRelatorioOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder model = new ODataConventionModelBuilder();

            // The filter type is registered as an entity set here too. It therefore needs a key
            // and is addressed like any other set, for example .../Filtros.
            model.EntitySet<Filtros>("Filtros");
            model.EntitySet<MovimentoItemPorPeriodoPreview>("MovimentoItemPorPeriodoPreview");

            return model.GetEdmModel();

        }
    }
}
