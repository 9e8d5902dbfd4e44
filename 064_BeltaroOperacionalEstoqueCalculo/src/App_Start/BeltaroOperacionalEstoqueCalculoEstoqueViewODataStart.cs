/*
 * Does the same route registration as the EstoqueCalculo start class, but for the view service. It
 * uses its own route name and prefix, a containment convention for the view feed, and a model that
 * holds only LjEtlProcessoCalculaEstoque.
 */
using Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView;
using Beltaro.DataService;
using Microsoft.Data.Edm;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;

namespace Beltaro.Operacional.Estoque.Calculo.BV.WebAPI.DS.App_Start
{
	public static class BeltaroOperacionalEstoqueCalculoEstoqueViewODataStart
	{
		public static void Start()
		{
			IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
			conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueCalculoEstoqueViewFeed"));

			// The route name must differ from the EstoqueCalculo one, because the route collection
			// rejects a second route with the same name.
			GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
					routeName: "BeltaroOperacionalEstoqueCalculoEstoqueViewODataRoute",
			        routePrefix: "BeltaroOperacionalEstoqueCalculoEstoqueViewOData",
			        model: GetEdmModel(),
			        pathHandler: new DefaultODataPathHandler(),
			        routingConventions: conventions
			);
		}

		private static IEdmModel GetEdmModel()
		{
			ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
			// This is the only entity set, so no other type can be addressed under this prefix.
			builder.EntitySet<LjEtlProcessoCalculaEstoque>("LjEtlProcessoCalculaEstoque");
			
			return builder.GetEdmModel();
		}
	}
}
