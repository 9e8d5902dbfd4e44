/*
 * Maps a single OData route, prefixed BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeOData, over a
 * model with one entity set, LnfOperacaoFiltroW. Start creates the default conventions, places the
 * containment convention in front, and registers the route with the model from GetEdmModel.
 * Because the route name is added to the shared global table, Start must run only once.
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
	using Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade;


    /// <summary>
    /// Class to start OData route.
    /// </summary>
    public static class BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeODataStart
    {
        /// <summary>
        /// Method to start OData route.
        /// </summary>
        public static void Start()
        {
			var conventions = ODataRoutingConventions.CreateDefault();
			// Putting this convention first lets it claim matching paths before any default
			// convention is tried.
			conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				routeName:	          "BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeODataRoute", 
                routePrefix:          "BeltaroAdmCadastroBaseFiltroOperacaoFinalidadeOData",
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
				
			// This is the only set, so it is the only addressable segment under this prefix.
			builder.EntitySet<LnfOperacaoFiltroW>("LnfOperacaoFiltroW");

            return builder.GetEdmModel();
        }
    }
}
#pragma warning restore 1591
