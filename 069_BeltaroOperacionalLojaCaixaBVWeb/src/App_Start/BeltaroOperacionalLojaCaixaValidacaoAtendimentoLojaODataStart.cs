/*
 * Maps an OData endpoint in Web API that exposes Filtro and Atendimentos entity sets. Start
 * inserts the containment convention ahead of the defaults, builds the model through GetEdmModel
 * and registers it under its own route name and prefix in the global configuration.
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
using Beltaro.Operacional.Loja.Caixa.BV.ValidacaoAtendimentoLoja;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.App_Start {
	public static class BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaODataStart {

		public static void Start() {
			
			// NOTE: odata-route deve ser um path e, dessa forma, não pode ter espaços em branco, pontos e caracteres
			// de pontuação
			
			// use containment conventions
			var conventions = ODataRoutingConventions.CreateDefault();
			// note: keep Containments at front
			conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaFeed"));
        GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaODataRoute", "BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaOData", BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaODataStart.GetEdmModel(), new DefaultODataPathHandler(), conventions
            );
		}
		private static IEdmModel GetEdmModel() {
			ODataConventionModelBuilder modelBuilder = new ODataConventionModelBuilder();
            // Each set name becomes the URL segment after the prefix, so a request to
            // BeltaroOperacionalLojaCaixaValidacaoAtendimentoLojaOData/Atendimentos resolves to
            // the Atendimentos set, and renaming a set changes its public path.
            modelBuilder.EntitySet<Filtro>("Filtro");
            modelBuilder.EntitySet<Atendimentos>("Atendimentos");
            return modelBuilder.GetEdmModel();
		}
	}
}
