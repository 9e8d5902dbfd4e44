/*
 * Registers an OData endpoint whose model has three entity sets, served by
 * BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoFeedController. Each action in that controller runs
 * a permission check whose string ends with the action's name. The model is built once when Start
 * runs and is then shared by every request on this route.
 */
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using Microsoft.Data.Edm;
using Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo;



namespace Beltaro.Operacional.ArtigoPreco.BV.WebAPI.DS.App_Start
{

	public static class BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoODataStart
	{
		public static void Start()
		{		
			var odataPathHandler = new System.Web.Http.OData.Routing.DefaultODataPathHandler();
			var routingConventions = System.Web.Http.OData.Routing.Conventions.ODataRoutingConventions.CreateDefault();	
			// The feed name must equal
			// BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoFeedController, minus the "Controller"
			// suffix, for this convention to route to it.
			routingConventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoFeed"));
			System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoODataRoute", "BeltaroOperacionalArtigoPrecoTabelaPrecoGrupoOData", GetEdmModel(), odataPathHandler, routingConventions);
		}

		private static IEdmModel GetEdmModel()
		{
			var builder = new ODataConventionModelBuilder();
			builder.EntitySet<PrdTabelaPrecoGrupo>("PrdTabelaPrecoGrupo");
			// PrdTabelaPrecoLoja has key lookup and navigation back to its PrdTabelaPrecoGrupo in
			// the controller. PrdTabelaPrecoGrupo navigates to it through the
			// "PrdTabelaPrecoLojaList" property.
			builder.EntitySet<PrdTabelaPrecoLoja>("PrdTabelaPrecoLoja");
			// For this set's search, the controller rewrites "PrdTabelaPrecoLoja{" and
			// "PrdTabelaPrecoGrupo{" in the decoded JSON to this type's name before searching.
			builder.EntitySet<PrdTabelaPrecoLojaParentComposition>("PrdTabelaPrecoLojaParentComposition");
			return builder.GetEdmModel();
		}
	}
}
