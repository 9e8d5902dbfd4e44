/*
 * Sets up an OData route prefixed BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoOData with
 * three entity sets. Start places the containment convention before the default ones and maps the
 * route with the model returned by GetEdmModel. The route name goes into the shared global table,
 * so calling Start again would collide with the existing entry.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.CadastroBase.BV.WebAPI.DS.App_Start
{
	using Microsoft.Data.Edm;
	using System.Web.Http;
	using System.Web.Http.OData;
	using System.Web.Http.OData.Builder;
	using System.Web.Http.OData.Extensions;
	using System.Web.Http.OData.Routing;
	using System.Web.Http.OData.Routing.Conventions;
	using Beltaro.Tools;

	using System.Data.SqlClient;
	using System.Configuration;
	using Beltaro.Business.Tools;
	using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocalImportacao;


    /// <summary>
    /// Class to start OData route.
    /// </summary>
    public static class BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoODataStart
    {
        /// <summary>
        /// Method to start OData route.
        /// </summary>
        public static void Start()
        {
			var conventions = ODataRoutingConventions.CreateDefault();
			// At index 0 this convention is asked first, so it overrides the defaults for any path
			// it accepts.
			conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				routeName:	          "BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoODataRoute", 
                routePrefix:          "BeltaroAdmCadastroBaseRegraImpostoLocalImportacaoOData",
                model:                GetEdmModel(),
                pathHandler:	      new DefaultODataPathHandler(), 
                routingConventions:   conventions);
        }

		/// <summary>
		/// Method to get Entity Data Model.
		/// </summary>
        private static IEdmModel GetEdmModel()
        {
			var builder = new ODataConventionModelBuilder();
				
			// LcfImpostoRegra is also a set on the RegraImpostoLocal route, but each route builds
			// a separate model.
			builder.EntitySet<LcfImpostoRegra>("LcfImpostoRegra");
			builder.EntitySet<DadosImport>("DadosImport");
			// The set name is used exactly as written, underscore included, as the URL segment.
			builder.EntitySet<Regra_LISTA>("Regra_LISTA");

            return builder.GetEdmModel();
        }
    }
}
#pragma warning restore 1591
