/*
 * Registers an OData endpoint whose model has one StkSaldoSku entity set, with a custom
 * containment convention inserted ahead of the default routing conventions.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using Microsoft.Data.Edm;
using Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco;



namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.App_Start
{

	public static class BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoODataStart
	{
		public static void Start()
		{		
			var odataPathHandler = new System.Web.Http.OData.Routing.DefaultODataPathHandler();
			var routingConventions = System.Web.Http.OData.Routing.Conventions.ODataRoutingConventions.CreateDefault();	
			routingConventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoFeed"));
			System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoODataRoute", "BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoOData", GetEdmModel(), odataPathHandler, routingConventions);
		}

		private static IEdmModel GetEdmModel()
		{
			var builder = new ODataConventionModelBuilder();
			// The string is the entity-set name and becomes the URL segment after the prefix, for
			// example ~/BeltaroOperacionalArtigoPrecoConsultaProdutoComPrecoOData/StkSaldoSku.
			builder.EntitySet<StkSaldoSku>("StkSaldoSku");
			return builder.GetEdmModel();
		}
	}
}
