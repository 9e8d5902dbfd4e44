/*
 * Publishes LcfAgrupadorRegraProduto through OData. GetEdmModel supplies the entity model, and
 * Start maps it under the BeltaroAdmRegraFederadoAgrupadorProdutosRegrasOData prefix with the
 * default routing conventions plus one containment convention placed in front.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Adm.Regra.Federado.BV;
using Beltaro.Adm.Regra.Federado.BV.WebAPI.DS;
using Beltaro.Adm.Regra.Federado.BV.AgrupadorProdutosRegras;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start
{
	/// <summary>
	/// Model para o server data protocol OData del BeltaroAdmRegraFederadoAgrupadorProdutosRegrasController.
	/// </summary>
	public static class BeltaroAdmRegraFederadoAgrupadorProdutosRegrasODataStart
	{
		/// <summary>
		/// Inicialização do OData.
		/// </summary>
		public static void Start()
		{
			IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
			// Inserted before the defaults so this convention is asked first, while the defaults
			// still handle any path it does not take.
			conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoAgrupadorProdutosRegrasFeed"));
			System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoAgrupadorProdutosRegrasODataRoute",
				"BeltaroAdmRegraFederadoAgrupadorProdutosRegrasOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
		}
		/// <summary>
		/// Model para o server data protocol OData de BeltaroAdmRegraFederadoAgrupadorProdutosRegrasController.
		/// </summary>
		private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
		{
			var builder = new ODataConventionModelBuilder();
			// Requests for the LcfAgrupadorRegraProduto segment resolve against this set. The
			// model is built once, when Start runs, and the mapped route keeps it.
			builder.EntitySet<LcfAgrupadorRegraProduto>("LcfAgrupadorRegraProduto");
			return builder.GetEdmModel();
		}
	}
}
