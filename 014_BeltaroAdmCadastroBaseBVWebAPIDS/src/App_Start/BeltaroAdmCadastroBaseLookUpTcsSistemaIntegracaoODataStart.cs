/*
 * Registers an OData route under BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoOData that
 * exposes only the TcsSistemaIntegracao set. Start assembles the conventions with containment
 * first, builds the model through GetEdmModel, and adds the named route to the global route table.
 * That table rejects repeated names, so Start belongs in a one-time setup path.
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
	using Beltaro.Adm.CadastroBase.BV.LookUpTcsSistemaIntegracao;


    /// <summary>
    /// Class to start OData route.
    /// </summary>
    public static class BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoODataStart
    {
        /// <summary>
        /// Method to start OData route.
        /// </summary>
        public static void Start()
        {
			var conventions = ODataRoutingConventions.CreateDefault();
			// Inserted at the head so containment paths are matched here rather than by a default
			// convention.
			conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				routeName:	          "BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoODataRoute", 
                routePrefix:          "BeltaroAdmCadastroBaseLookUpTcsSistemaIntegracaoOData",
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
				
			// The builder derives the entity key and properties from the class by convention.
			builder.EntitySet<TcsSistemaIntegracao>("TcsSistemaIntegracao");

            return builder.GetEdmModel();
        }
    }
}
#pragma warning restore 1591
