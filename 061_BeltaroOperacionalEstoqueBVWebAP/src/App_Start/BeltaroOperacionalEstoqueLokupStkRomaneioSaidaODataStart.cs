/*
 * Sets up an OData service for the StkRomaneio set alone, at the prefix
 * BeltaroOperacionalEstoqueLokupStkRomaneioSaidaOData. Start adds the containment convention
 * before the defaults and maps the route using the model returned by GetEdmModel.
 */
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.LokupStkRomaneioSaida;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.App_Start
{
	/// <summary>
	/// Estes foram gerados como uma opção para configuração de um serviço Odata para este BO, por completeza utilize a documentação da
	/// Classe MapODataServiceRoute
	/// </summary>

	public static class BeltaroOperacionalEstoqueLokupStkRomaneioSaidaODataStart
	{
        public static void Start()
        {
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            // The convention list is local to this route, so this insertion does not affect any
            // other service.
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueLokupStkRomaneioSaidaFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueLokupStkRomaneioSaidaODataRoute", "BeltaroOperacionalEstoqueLokupStkRomaneioSaidaOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // Other routes also register a set named StkRomaneio. Each route has its own model and
            // prefix, so the names do not collide.
            builder.EntitySet<StkRomaneio>("StkRomaneio");
            return builder.GetEdmModel();
        }    
}

}
