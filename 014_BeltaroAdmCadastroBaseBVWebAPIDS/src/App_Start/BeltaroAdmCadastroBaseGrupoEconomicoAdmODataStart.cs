/*
 * Exposes TbcGrupoEconomico as the only entity set of an OData route prefixed
 * BeltaroAdmCadastroBaseGrupoEconomicoAdmOData. Start puts the containment convention before the
 * defaults and maps the route with the model from GetEdmModel. A second Start would try to add the
 * same route name again and fail.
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
	using Beltaro.Adm.CadastroBase.BV.GrupoEconomicoAdm;


    /// <summary>
    /// Class to start OData route.
    /// </summary>
    public static class BeltaroAdmCadastroBaseGrupoEconomicoAdmODataStart
    {
        /// <summary>
        /// Method to start OData route.
        /// </summary>
        public static void Start()
        {
			var conventions = ODataRoutingConventions.CreateDefault();
			// The convention receives a name sharing the route's stem. At index 0 it is consulted
			// before the default conventions.
			conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmCadastroBaseGrupoEconomicoAdmFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				routeName:	          "BeltaroAdmCadastroBaseGrupoEconomicoAdmODataRoute", 
                routePrefix:          "BeltaroAdmCadastroBaseGrupoEconomicoAdmOData",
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
				
			// This single set is what appears in the route's service document.
			builder.EntitySet<TbcGrupoEconomico>("TbcGrupoEconomico");

            return builder.GetEdmModel();
        }
    }
}
#pragma warning restore 1591
