/*
 * Registers an OData endpoint whose model has two entity sets, PrdSkuPrecoHistoricoAgrupado and
 * PrdSkuPrecoHistorico. Requests are routed by a custom containment convention ahead of the
 * default ones, and Start builds the model through GetEdmModel.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using Microsoft.Data.Edm;
using Beltaro.Operacional.ArtigoPreco.BV.ConsultaHistoricoPrecoData;



namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.App_Start
{

	public static class BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataODataStart
	{
		public static void Start()
		{		
			var odataPathHandler = new System.Web.Http.OData.Routing.DefaultODataPathHandler();
			var routingConventions = System.Web.Http.OData.Routing.Conventions.ODataRoutingConventions.CreateDefault();	
			routingConventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataFeed"));
			System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataODataRoute", "BeltaroOperacionalArtigoPrecoConsultaHistoricoPrecoDataOData", GetEdmModel(), odataPathHandler, routingConventions);
		}

		private static IEdmModel GetEdmModel()
		{
			// The convention builder infers each class's key and properties, and it also adds
			// types reachable through navigation properties. Only the names registered below get
			// an addressable entity set.
			var builder = new ODataConventionModelBuilder();
			builder.EntitySet<PrdSkuPrecoHistoricoAgrupado>("PrdSkuPrecoHistoricoAgrupado");
			builder.EntitySet<PrdSkuPrecoHistorico>("PrdSkuPrecoHistorico");
			return builder.GetEdmModel();
		}
	}
}
