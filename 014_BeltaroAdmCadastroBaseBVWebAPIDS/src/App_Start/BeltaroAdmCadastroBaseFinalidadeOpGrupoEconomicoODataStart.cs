/*
 * Maps an OData route under BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoOData whose model
 * holds three entity sets. Start inserts the containment convention ahead of the defaults, then
 * registers the route and the model built by GetEdmModel in the global configuration. The route
 * name has to be unique there, so Start runs once.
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
	using Beltaro.Adm.CadastroBase.BV.FinalidadeOpGrupoEconomico;


    /// <summary>
    /// Class to start OData route.
    /// </summary>
    public static class BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoODataStart
    {
        /// <summary>
        /// Method to start OData route.
        /// </summary>
        public static void Start()
        {
			var conventions = ODataRoutingConventions.CreateDefault();
			// The first convention that returns a selection wins, so index 0 lets containment
			// handling take priority over the defaults.
			conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				routeName:	          "BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoODataRoute", 
                routePrefix:          "BeltaroAdmCadastroBaseFinalidadeOpGrupoEconomicoOData",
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
				
			// TbcGrupoEconomico is also a set name on the GrupoEconomicoAdm route. Each route is
			// given its own model, so the shared name does not clash.
			builder.EntitySet<LnfOperacaoFiltro>("LnfOperacaoFiltro");
			builder.EntitySet<TbcGrupoEconomico>("TbcGrupoEconomico");
			builder.EntitySet<LcfOperacaoFinalidade>("LcfOperacaoFinalidade");

            return builder.GetEdmModel();
        }
    }
}
#pragma warning restore 1591
