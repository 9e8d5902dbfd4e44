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
	using Beltaro.Adm.CadastroBase.BV.SerieFilial;


    /// <summary>
    /// Class to start OData route.
    /// </summary>
    public static class BeltaroAdmCadastroBaseSerieFilialODataStart
    {
        /// <summary>
        /// Method to start OData route.
        /// </summary>
        public static void Start()
        {
			// Default conventions are kept for ordinary entity-set routes.
			var conventions = ODataRoutingConventions.CreateDefault();
			// Inserted first so containment routing wins. The name matches
			// BeltaroAdmCadastroBaseSerieFilialFeedController without its "Controller" suffix.
			conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmCadastroBaseSerieFilialFeed"));

            // A duplicate route name throws, so Start must run only once. The prefix is this
            // feed's URL root.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				routeName:	          "BeltaroAdmCadastroBaseSerieFilialODataRoute", 
                routePrefix:          "BeltaroAdmCadastroBaseSerieFilialOData",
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
				
			// These set names must match the entity set names the feed controller's actions serve.
			builder.EntitySet<TbcFilial>("TbcFilial");
			builder.EntitySet<MvdDocumentoSerieFilial>("MvdDocumentoSerieFilial");

            return builder.GetEdmModel();
        }
    }
}
#pragma warning restore 1591
