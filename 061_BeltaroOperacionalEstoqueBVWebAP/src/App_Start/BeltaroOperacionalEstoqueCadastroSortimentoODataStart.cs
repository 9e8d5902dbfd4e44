/*
 * Registers an OData endpoint at the URL prefix BeltaroOperacionalEstoqueCadastroSortimentoOData.
 * Its model exposes three store assortment entity sets. Start builds the routing conventions, gets
 * the model from GetEdmModel and adds the route to the global Web API configuration.
 */
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.CadastroSortimento;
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

	public static class BeltaroOperacionalEstoqueCadastroSortimentoODataStart
	{
        /// <summary>
        /// Call this once during startup. A second call would add another route with the same name
        /// to the global route table, and Web API rejects duplicate route names.
        /// </summary>
        public static void Start()
        {
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            // Index 0 makes this convention the first one tried. Conventions are consulted in list
            // order, and the first one that selects an action wins.
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueCadastroSortimentoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueCadastroSortimentoODataRoute", "BeltaroOperacionalEstoqueCadastroSortimentoOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // Each set name becomes the URL segment after the prefix, as in
            // BeltaroOperacionalEstoqueCadastroSortimentoOData/StkLojaSortimentoSku. The
            // convention builder needs a key on every registered type, or GetEdmModel throws.
            builder.EntitySet<StkLojaSortimento>("StkLojaSortimento");
            builder.EntitySet<StkLojaSortimentoSku>("StkLojaSortimentoSku"); 
            builder.EntitySet<StkLojaSortimentoSkuParentComposition>("StkLojaSortimentoSkuParentComposition");
            return builder.GetEdmModel();
        }    
}

}
