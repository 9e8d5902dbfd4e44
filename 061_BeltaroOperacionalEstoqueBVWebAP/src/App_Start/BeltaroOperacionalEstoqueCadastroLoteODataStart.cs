using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.CadastroLote;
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

	public static class BeltaroOperacionalEstoqueCadastroLoteODataStart
	{
        /// <summary>
        /// Registers this module's OData route on the global Web API configuration. Call it once at
        /// startup, because a second call adds a route with the same name and the route table
        /// throws.
        /// </summary>
        public static void Start()
        {
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            // Inserted at index 0 so the containment convention sees each request before the
            // default conventions, which would otherwise claim nested entity paths first.
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueCadastroLoteFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueCadastroLoteODataRoute", "BeltaroOperacionalEstoqueCadastroLoteOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        /// <summary>
        /// Built again on every call. The route keeps the model it was given, so any entity added
        /// here only shows up after a restart.
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // The set name is the URL segment clients query, so renaming it breaks existing
            // requests.
            builder.EntitySet<StkLote>("StkLote");
            return builder.GetEdmModel();
        }    
}

}
