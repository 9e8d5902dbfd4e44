/*
 * Maps an OData route under BeltaroAdmCadastroBaseSerieOData that exposes MvdDocumentoSerie and
 * MvdDocumentoSerieFilial. Start puts the containment convention first, builds the model with
 * GetEdmModel, and adds the named route to the global configuration. Route names must be unique
 * there, so Start runs once.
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
	using Beltaro.Adm.CadastroBase.BV.Serie;


    /// <summary>
    /// Class to start OData route.
    /// </summary>
    public static class BeltaroAdmCadastroBaseSerieODataStart
    {
        /// <summary>
        /// Method to start OData route.
        /// </summary>
        public static void Start()
        {
			var conventions = ODataRoutingConventions.CreateDefault();
			// Placing the convention at index 0 lets containment routing take precedence over the
			// default conventions.
			conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmCadastroBaseSerieFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				routeName:	          "BeltaroAdmCadastroBaseSerieODataRoute", 
                routePrefix:          "BeltaroAdmCadastroBaseSerieOData",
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
				
			builder.EntitySet<MvdDocumentoSerie>("MvdDocumentoSerie");
			// MvdDocumentoSerieFilial is also in the SerieFilial route's model. Each route has its
			// own model, so the names stay independent.
			builder.EntitySet<MvdDocumentoSerieFilial>("MvdDocumentoSerieFilial");

            return builder.GetEdmModel();
        }
    }
}
#pragma warning restore 1591
