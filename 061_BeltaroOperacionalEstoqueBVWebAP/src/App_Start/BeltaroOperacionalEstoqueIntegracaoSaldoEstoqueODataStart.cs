/*
 * Maps a read endpoint for a single entity set, RomaneioStkSaldoViewView, under the prefix
 * BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueOData. Start builds the model via GetEdmModel and
 * attaches it, together with the adjusted routing conventions, to the global route table.
 */
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque;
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

	public static class BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueODataStart
	{
        public static void Start()
        {
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueFeed"));
            // The route name and the prefix both differ from every other start class. This keeps
            // the names unique in the shared table and gives each service its own URL space.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueODataRoute", "BeltaroOperacionalEstoqueIntegracaoSaldoEstoqueOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // The set name in the URL is the literal string given here. The CLR type name does not
            // affect the URL, so renaming the type leaves the URL unchanged.
            builder.EntitySet<RomaneioStkSaldoViewView>("RomaneioStkSaldoViewView");
            return builder.GetEdmModel();
        }    
}

}
