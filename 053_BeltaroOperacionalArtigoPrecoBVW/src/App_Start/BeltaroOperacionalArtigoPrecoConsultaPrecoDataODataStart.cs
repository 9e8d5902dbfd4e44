/*
 * Registers an OData endpoint whose model exposes PrdSkuPrecoHistorico and PrdSkuPrecoData as
 * entity sets, with a custom containment convention consulted before the default routing
 * conventions.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using Microsoft.Data.Edm;
using Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData;



namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.App_Start
{

	public static class BeltaroOperacionalArtigoPrecoConsultaPrecoDataODataStart
	{
		public static void Start()
		{		
			// A new path handler and convention list are created for each route, so inserting into
			// this list does not change the routes registered by the other start classes.
			var odataPathHandler = new System.Web.Http.OData.Routing.DefaultODataPathHandler();
			var routingConventions = System.Web.Http.OData.Routing.Conventions.ODataRoutingConventions.CreateDefault();	
			routingConventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroOperacionalArtigoPrecoConsultaPrecoDataFeed"));
			System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalArtigoPrecoConsultaPrecoDataODataRoute", "BeltaroOperacionalArtigoPrecoConsultaPrecoDataOData", GetEdmModel(), odataPathHandler, routingConventions);
		}

		private static IEdmModel GetEdmModel()
		{
			var builder = new ODataConventionModelBuilder();
			builder.EntitySet<PrdSkuPrecoHistorico>("PrdSkuPrecoHistorico");
			builder.EntitySet<PrdSkuPrecoData>("PrdSkuPrecoData");
			return builder.GetEdmModel();
		}
	}
}
