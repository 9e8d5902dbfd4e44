/*
 * Exposes one lookup entity set at the prefix
 * BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetornoOData. Start combines the default
 * conventions, with a containment convention first, and the model from GetEdmModel into a route on
 * the global configuration.
 */
using System.Web.Http;
using Beltaro.DataService;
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

	public static class BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetornoODataStart
	{
        public static void Start()
        {
            var odataRoutingConventions = ODataRoutingConventions.CreateDefault();
            odataRoutingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetornoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetornoODataRoute", "BeltaroOperacionalEstoqueLookupRomaneioItemPendenteRetornoOData", GetEdmModel(), new DefaultODataPathHandler(), odataRoutingConventions);

        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // No using imports the type's namespace, so the qualified name is resolved by
            // searching the enclosing namespaces. Moving this class to another namespace can break
            // that lookup.
            builder.EntitySet<LookupRomaneioItemPendenteRetorno.LookupRomaneioItemPendenteRetorno>("LookupRomaneioItemPendenteRetorno");
            return builder.GetEdmModel();
        }    
}

}
