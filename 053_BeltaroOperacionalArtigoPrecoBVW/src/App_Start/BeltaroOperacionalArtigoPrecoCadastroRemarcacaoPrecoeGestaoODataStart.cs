/*
 * Builds an OData model with five entity sets and registers it on the global Web API route table
 * under its own URL prefix. A custom containment routing convention is placed ahead of the default
 * conventions. Start builds the model through GetEdmModel, and it should run once at startup,
 * because a second call would add a route name that is already in the table.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using Microsoft.Data.Edm;
using Beltaro.Operacional.ArtigoPreco.BV.CadastroRemarcacaoPrecoeGestao;



namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.App_Start
{

	public static class BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoODataStart
	{
		public static void Start()
		{		
			var odataPathHandler = new System.Web.Http.OData.Routing.DefaultODataPathHandler();
			var routingConventions = System.Web.Http.OData.Routing.Conventions.ODataRoutingConventions.CreateDefault();	
			// Index 0 makes this convention the first one asked to pick an action, so it takes
			// precedence over every default convention.
			routingConventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoFeed"));
			System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoODataRoute", "BeltaroOperacionalArtigoPrecoCadastroRemarcacaoPrecoeGestaoOData", GetEdmModel(), odataPathHandler, routingConventions);
		}

		private static IEdmModel GetEdmModel()
		{
			var builder = new ODataConventionModelBuilder();
			builder.EntitySet<PrdRemarcacao>("PrdRemarcacao");
			builder.EntitySet<PrdRemarcacaoFilial>("PrdRemarcacaoFilial");
			builder.EntitySet<PrdRemarcacaoFilialParentComposition>("PrdRemarcacaoFilialParentComposition");
			builder.EntitySet<PrdSkuRemarcacao>("PrdSkuRemarcacao");
			builder.EntitySet<PrdSkuRemarcacaoParentComposition>("PrdSkuRemarcacaoParentComposition");
			return builder.GetEdmModel();
		}
	}
}
