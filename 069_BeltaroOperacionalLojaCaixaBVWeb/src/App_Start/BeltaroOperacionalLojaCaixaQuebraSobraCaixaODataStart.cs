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
using Beltaro.Operacional.Loja.Caixa.BV.QuebraSobraCaixa;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.App_Start {
	/// <summary>
	/// Registers the shortage and surplus endpoint, which has its own prefix and feed name.
	/// </summary>
	public static class BeltaroOperacionalLojaCaixaQuebraSobraCaixaODataStart {

		public static void Start() {
			
			// NOTE: odata-route deve ser um path e, dessa forma, não pode ter espaços em branco, pontos e caracteres
			// de pontuação
			
			// use containment conventions
			var conventions = ODataRoutingConventions.CreateDefault();
			// note: keep Containments at front
			conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCaixaQuebraSobraCaixaFeed"));
        // Changing the prefix changes the public URL, and it must stay a plain path segment as the
        // note above says.
        GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalLojaCaixaQuebraSobraCaixaODataRoute", "BeltaroOperacionalLojaCaixaQuebraSobraCaixaOData", BeltaroOperacionalLojaCaixaQuebraSobraCaixaODataStart.GetEdmModel(), new DefaultODataPathHandler(), conventions
            );
		}
		/// <summary>
		/// Each ContaMov set is built in its own model, so its metadata is independent of the
		/// deposit and transfer route.
		/// </summary>
		private static IEdmModel GetEdmModel() {
			ODataConventionModelBuilder modelBuilder = new ODataConventionModelBuilder();
            modelBuilder.EntitySet<ContaMov>("ContaMov");
            return modelBuilder.GetEdmModel();
		}
	}
}
