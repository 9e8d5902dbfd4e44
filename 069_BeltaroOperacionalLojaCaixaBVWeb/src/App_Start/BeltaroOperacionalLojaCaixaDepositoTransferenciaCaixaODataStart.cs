/*
 * Maps a separate OData endpoint in Web API that serves a ContaMov entity set. Start assembles the
 * conventions and the model from GetEdmModel and registers them under a route name and prefix
 * distinct from the other endpoints, so these routes can coexist in one configuration.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro;
using Beltaro.DataService;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Caixa.BV;
using Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.App_Start {
	public static class BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaODataStart {

		public static void Start() {
			
			// NOTE: odata-route deve ser um path e, dessa forma, não pode ter espaços em branco, pontos e caracteres
			// de pontuação
			
			// use containment conventions
			var conventions = ODataRoutingConventions.CreateDefault();
			// note: keep Containments at front
			conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaFeed"));
        // Route names must be unique within the route collection, so calling Start a second time
        // fails when it tries to add the same route name again.
        GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaODataRoute", "BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaOData", BeltaroOperacionalLojaCaixaDepositoTransferenciaCaixaODataStart.GetEdmModel(), new DefaultODataPathHandler(), conventions
            );
		}
		private static IEdmModel GetEdmModel() {
			ODataConventionModelBuilder modelBuilder = new ODataConventionModelBuilder();
            modelBuilder.EntitySet<ContaMov>("ContaMov");
            return modelBuilder.GetEdmModel();
		}
	}
}
