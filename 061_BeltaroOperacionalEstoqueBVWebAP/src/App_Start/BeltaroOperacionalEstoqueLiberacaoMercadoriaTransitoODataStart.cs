/*
 * Registers an OData route at the prefix BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoOData
 * whose model holds one set, LnfNotaFiscalEntrada. Start prepends a containment convention named
 * after this service's feed to the default conventions and maps the route on GlobalConfiguration.
 */
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito;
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

	public static class BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoODataStart
	{
        public static void Start()
        {
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            // Without this insertion, only the default conventions would route requests for this
            // prefix.
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoODataRoute", "BeltaroOperacionalEstoqueLiberacaoMercadoriaTransitoOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // An entity type without a key that the builder can infer or find makes GetEdmModel
            // throw, and Start then fails before the route is mapped.
            builder.EntitySet<LnfNotaFiscalEntrada>("LnfNotaFiscalEntrada");
            return builder.GetEdmModel();
        }    
}

}
