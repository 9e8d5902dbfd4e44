/*
 * Registers an OData endpoint whose model has a single PrdSkuRemarcacao entity set, with a custom
 * containment convention placed before the default conventions.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using Microsoft.Data.Edm;
using Beltaro.Operacional.ArtigoPreco.BV.RemarcacaoItens;



namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.App_Start
{

	public static class BeltaroOperacionalArtigoPrecoRemarcacaoItensODataStart
	{
		public static void Start()
		{		
			var odataPathHandler = new System.Web.Http.OData.Routing.DefaultODataPathHandler();
			var routingConventions = System.Web.Http.OData.Routing.Conventions.ODataRoutingConventions.CreateDefault();	
			routingConventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroOperacionalArtigoPrecoRemarcacaoItensFeed"));
			// Route name and prefix both come from literals, so each must stay distinct from the
			// names and prefixes used by the other start classes.
			System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalArtigoPrecoRemarcacaoItensODataRoute", "BeltaroOperacionalArtigoPrecoRemarcacaoItensOData", GetEdmModel(), odataPathHandler, routingConventions);
		}

		private static IEdmModel GetEdmModel()
		{
			var builder = new ODataConventionModelBuilder();
			builder.EntitySet<PrdSkuRemarcacao>("PrdSkuRemarcacao");
			return builder.GetEdmModel();
		}
	}
}
