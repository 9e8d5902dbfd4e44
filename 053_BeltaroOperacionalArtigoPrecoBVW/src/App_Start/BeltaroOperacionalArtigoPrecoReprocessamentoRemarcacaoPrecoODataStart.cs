/*
 * Registers an OData endpoint whose model has two entity sets, PrdRemarcacaoStg and
 * PrdSkuRemarcacaoStg, and routes it through a custom containment convention placed ahead of the
 * defaults.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using Microsoft.Data.Edm;
using Beltaro.Operacional.ArtigoPreco.BV.ReprocessamentoRemarcacaoPreco;



namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.App_Start
{

	public static class BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoODataStart
	{
		public static void Start()
		{		
			var odataPathHandler = new System.Web.Http.OData.Routing.DefaultODataPathHandler();
			var routingConventions = System.Web.Http.OData.Routing.Conventions.ODataRoutingConventions.CreateDefault();	
			routingConventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoFeed"));
			System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoODataRoute", "BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoOData", GetEdmModel(), odataPathHandler, routingConventions);
		}

		private static IEdmModel GetEdmModel()
		{
			var builder = new ODataConventionModelBuilder();
			// Each set name becomes a separate URL segment under the prefix, for example
			// ~/BeltaroOperacionalArtigoPrecoReprocessamentoRemarcacaoPrecoOData/PrdSkuRemarcacaoStg.
			// Removing a line here removes that segment from the service.
			builder.EntitySet<PrdRemarcacaoStg>("PrdRemarcacaoStg");
			builder.EntitySet<PrdSkuRemarcacaoStg>("PrdSkuRemarcacaoStg");
			return builder.GetEdmModel();
		}
	}
}
