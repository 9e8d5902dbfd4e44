/*
 * Registers an OData endpoint whose model has one PrdSkuLimiteDesconto entity set, and routes
 * requests through a custom containment convention that is tried first.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using Microsoft.Data.Edm;
using Beltaro.Operacional.ArtigoPreco.BV.LimiteDescontoSKU;



namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.App_Start
{

	public static class BeltaroOperacionalArtigoPrecoLimiteDescontoSKUODataStart
	{
		public static void Start()
		{		
			var odataPathHandler = new System.Web.Http.OData.Routing.DefaultODataPathHandler();
			var routingConventions = System.Web.Http.OData.Routing.Conventions.ODataRoutingConventions.CreateDefault();	
			// The feed name given here ends in "Feed" and the route prefix below ends in "OData".
			// They are independent strings, so renaming one does not rename the other.
			routingConventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroOperacionalArtigoPrecoLimiteDescontoSKUFeed"));
			System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalArtigoPrecoLimiteDescontoSKUODataRoute", "BeltaroOperacionalArtigoPrecoLimiteDescontoSKUOData", GetEdmModel(), odataPathHandler, routingConventions);
		}

		private static IEdmModel GetEdmModel()
		{
			var builder = new ODataConventionModelBuilder();
			builder.EntitySet<PrdSkuLimiteDesconto>("PrdSkuLimiteDesconto");
			return builder.GetEdmModel();
		}
	}
}
