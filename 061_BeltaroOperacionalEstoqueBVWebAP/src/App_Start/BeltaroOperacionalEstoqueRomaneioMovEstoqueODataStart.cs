/*
 * Publishes the same three set names as the return-slip service at the separate prefix
 * BeltaroOperacionalEstoqueRomaneioMovEstoqueOData. Start inserts a containment convention named
 * after this feed at the head of the defaults and maps the route with the model from GetEdmModel.
 */
using System.Web.Http;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.RomaneioMovEstoque;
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

	public static class BeltaroOperacionalEstoqueRomaneioMovEstoqueODataStart
	{
        public static void Start()
        {
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            // The convention receives a feed name unique to this service, even though the set
            // names match those of other routes.
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueRomaneioMovEstoqueFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueRomaneioMovEstoqueODataRoute", "BeltaroOperacionalEstoqueRomaneioMovEstoqueOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // Because the type arguments resolve through this file's usings, the same set name may
            // map to a different CLR type than in other routes. Check which namespace supplies
            // each type before changing the usings.
            builder.EntitySet<StkRomaneio>("StkRomaneio");
            builder.EntitySet<StkRomaneioItem>("StkRomaneioItem"); 
            builder.EntitySet<StkRomaneioItemParentComposition>("StkRomaneioItemParentComposition");
            return builder.GetEdmModel();
        }    
}

}
