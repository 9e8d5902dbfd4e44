/*
 * Publishes the largest of these OData models, six entity sets, under the prefix
 * BeltaroAdmCadastroBaseRegraImpostoLocalOData. Start builds the convention list with the
 * containment convention first, gets the model from GetEdmModel, and registers both under one
 * route name. That name must be unique in the global configuration, so Start is meant to run once.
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
	using Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal;


    /// <summary>
    /// Class to start OData route.
    /// </summary>
    public static class BeltaroAdmCadastroBaseRegraImpostoLocalODataStart
    {
        /// <summary>
        /// Method to start OData route.
        /// </summary>
        public static void Start()
        {
			var conventions = ODataRoutingConventions.CreateDefault();
			// This convention is put ahead of the defaults so it gets the first try at selecting
			// controller and action.
			conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmCadastroBaseRegraImpostoLocalFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				routeName:	          "BeltaroAdmCadastroBaseRegraImpostoLocalODataRoute", 
                routePrefix:          "BeltaroAdmCadastroBaseRegraImpostoLocalOData",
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
				
			// The builder links these sets through navigation properties it discovers on the
			// classes, so a navigation between two of them becomes addressable under this route.
			builder.EntitySet<LcfImpostoRegra>("LcfImpostoRegra");
			builder.EntitySet<LcfImpostoRegraLocal>("LcfImpostoRegraLocal");
			builder.EntitySet<LcfImpostoRegraAutoriza>("LcfImpostoRegraAutoriza");
			builder.EntitySet<TbcGrupoEconomico>("TbcGrupoEconomico");
			builder.EntitySet<LcfImpostoRegraNcm>("LcfImpostoRegraNcm");
			builder.EntitySet<LcfImpostoRegraOperacao>("LcfImpostoRegraOperacao");

            // Keys are inferred here, and building fails if any registered class lacks one.
            return builder.GetEdmModel();
        }
    }
}
#pragma warning restore 1591
