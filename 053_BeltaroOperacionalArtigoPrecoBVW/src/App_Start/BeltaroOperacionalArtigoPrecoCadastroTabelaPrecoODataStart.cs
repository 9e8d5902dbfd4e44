/*
 * Registers an OData endpoint whose model holds a single PrdTabelaPreco entity set, and routes it
 * through a custom containment convention that is tried before the defaults.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using Microsoft.Data.Edm;
using Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco;



namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.App_Start
{

	public static class BeltaroOperacionalArtigoPrecoCadastroTabelaPrecoODataStart
	{
		public static void Start()
		{		
			var odataPathHandler = new System.Web.Http.OData.Routing.DefaultODataPathHandler();
			var routingConventions = System.Web.Http.OData.Routing.Conventions.ODataRoutingConventions.CreateDefault();	
			routingConventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroOperacionalArtigoPrecoCadastroTabelaPrecoFeed"));
			// The first argument is the route name, which must stay unique in the global route
			// table. The second is the URL prefix, so the set is reached at
			// ~/BeltaroOperacionalArtigoPrecoCadastroTabelaPrecoOData/PrdTabelaPreco.
			System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalArtigoPrecoCadastroTabelaPrecoODataRoute", "BeltaroOperacionalArtigoPrecoCadastroTabelaPrecoOData", GetEdmModel(), odataPathHandler, routingConventions);
		}

		private static IEdmModel GetEdmModel()
		{
			var builder = new ODataConventionModelBuilder();
			builder.EntitySet<PrdTabelaPreco>("PrdTabelaPreco");
			return builder.GetEdmModel();
		}
	}
}
