/*
 * Publishes one OData endpoint whose URLs start with
 * BeltaroAdmCadastroBaseCondicaoPagamentoAdmOData and serve the three entity sets from
 * GetEdmModel. Start builds the routing conventions, then the model, then maps both under one
 * route name in the global configuration. Route names must be unique in that table, so a second
 * call to Start would fail on the duplicate name.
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
	using Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm;


    /// <summary>
    /// Class to start OData route.
    /// </summary>
    public static class BeltaroAdmCadastroBaseCondicaoPagamentoAdmODataStart
    {
        /// <summary>
        /// Method to start OData route.
        /// </summary>
        public static void Start()
        {
			var conventions = ODataRoutingConventions.CreateDefault();
			// Index 0 puts the containment convention ahead of every default one, so it gets the
			// first chance to choose a controller and action for each request.
			conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmCadastroBaseCondicaoPagamentoAdmFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
				routeName:	          "BeltaroAdmCadastroBaseCondicaoPagamentoAdmODataRoute", 
                routePrefix:          "BeltaroAdmCadastroBaseCondicaoPagamentoAdmOData",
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
				
			// Each set name becomes a URL segment under the prefix. The convention builder infers
			// keys and navigation links from the class properties, and GetEdmModel throws if it
			// cannot find a key.
			builder.EntitySet<LnfCondicaoPagamento>("LnfCondicaoPagamento");
			builder.EntitySet<LnfCondicaoPagamentoParcela>("LnfCondicaoPagamentoParcela");
			builder.EntitySet<LnfCondicaoPagamentoParcelaParentComposition>("LnfCondicaoPagamentoParcelaParentComposition");

            return builder.GetEdmModel();
        }
    }
}
#pragma warning restore 1591
