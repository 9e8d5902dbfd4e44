/*
 * Registers a Web API OData route for the LcfAgrupadorRegraFilial entity set. Start builds the
 * routing conventions and the EDM model, then adds the route to the global configuration, so it
 * has to run at startup before requests arrive.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Adm.Regra.Federado.BV;
using Beltaro.Adm.Regra.Federado.BV.WebAPI.DS;
using Beltaro.Adm.Regra.Federado.BV.AgrupaRegraFilial;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start
{
	/// <summary>
	/// Model para o server data protocol OData del BeltaroAdmRegraFederadoAgrupaRegraFilialController.
	/// </summary>
	public static class BeltaroAdmRegraFederadoAgrupaRegraFilialODataStart
	{
		/// <summary>
		/// Inicialização do OData.
		/// </summary>
		public static void Start()
		{
			IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
			// Index 0 puts this convention ahead of the defaults, which are tried in order, so it
			// gets the first chance to select an action.
			conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoAgrupaRegraFilialFeed"));
			System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoAgrupaRegraFilialODataRoute",
				"BeltaroAdmRegraFederadoAgrupaRegraFilialOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
		}
		/// <summary>
		/// Model para o server data protocol OData de BeltaroAdmRegraFederadoAgrupaRegraFilialController.
		/// </summary>
		private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
		{
			var builder = new ODataConventionModelBuilder();
			// The set name becomes the URL segment, as in
			// BeltaroAdmRegraFederadoAgrupaRegraFilialOData/LcfAgrupadorRegraFilial.
			builder.EntitySet<LcfAgrupadorRegraFilial>("LcfAgrupadorRegraFilial");
			return builder.GetEdmModel();
		}
	}
}
