/*
 * Exposes LcfAgrupadorRegraPfj as an OData entity set under the
 * BeltaroAdmRegraFederadoAgrupaRegraPFJOData prefix. Start combines the model from GetEdmModel
 * with a convention list and maps one named route in the global Web API configuration.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Adm.Regra.Federado.BV;
using Beltaro.Adm.Regra.Federado.BV.WebAPI.DS;
using Beltaro.Adm.Regra.Federado.BV.AgrupaRegraPFJ;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start
{
	/// <summary>
	/// Model para o server data protocol OData del BeltaroAdmRegraFederadoAgrupaRegraPFJController.
	/// </summary>
	public static class BeltaroAdmRegraFederadoAgrupaRegraPFJODataStart
	{
		/// <summary>
		/// Inicialização do OData.
		/// </summary>
		public static void Start()
		{
			IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
			conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoAgrupaRegraPFJFeed"));
			// The route name must be unique in the route collection, so Start is meant to be
			// called only once.
			System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoAgrupaRegraPFJODataRoute",
				"BeltaroAdmRegraFederadoAgrupaRegraPFJOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
		}
		/// <summary>
		/// Model para o server data protocol OData de BeltaroAdmRegraFederadoAgrupaRegraPFJController.
		/// </summary>
		private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
		{
			// The convention builder infers the entity's keys and properties from the CLR type, so
			// changes to LcfAgrupadorRegraPfj change the published model.
			var builder = new ODataConventionModelBuilder();
			builder.EntitySet<LcfAgrupadorRegraPfj>("LcfAgrupadorRegraPfj");
			return builder.GetEdmModel();
		}
	}
}
