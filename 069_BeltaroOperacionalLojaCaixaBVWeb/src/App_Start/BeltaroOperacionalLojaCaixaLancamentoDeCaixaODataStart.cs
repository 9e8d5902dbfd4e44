/*
 * Maps an OData endpoint in Web API whose model holds five entity sets: LjvCaixaLancamento,
 * LjvCaixaCtrl, LjvCtrl and their two ParentComposition types. Start puts the containment
 * convention ahead of the defaults and registers the model from GetEdmModel under one prefix, so
 * all five sets share that route.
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
using Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.App_Start {
	public static class BeltaroOperacionalLojaCaixaLancamentoDeCaixaODataStart {

		public static void Start() {
			
			// NOTE: odata-route deve ser um path e, dessa forma, não pode ter espaços em branco, pontos e caracteres
			// de pontuação
			
			// use containment conventions
			var conventions = ODataRoutingConventions.CreateDefault();
			// note: keep Containments at front
			conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCaixaLancamentoDeCaixaFeed"));
        GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalLojaCaixaLancamentoDeCaixaODataRoute", "BeltaroOperacionalLojaCaixaLancamentoDeCaixaOData", BeltaroOperacionalLojaCaixaLancamentoDeCaixaODataStart.GetEdmModel(), new DefaultODataPathHandler(), conventions
            );
		}
		private static IEdmModel GetEdmModel() {
			// The convention builder infers each entity type from its public properties and needs
			// a key it can find, otherwise GetEdmModel throws while Start runs. Types reachable
			// through these classes' properties are pulled into the model as well.
			ODataConventionModelBuilder modelBuilder = new ODataConventionModelBuilder();
            modelBuilder.EntitySet<LjvCaixaLancamento>("LjvCaixaLancamento");
            modelBuilder.EntitySet<LjvCaixaLancamentoParentComposition>("LjvCaixaLancamentoParentComposition");
            modelBuilder.EntitySet<LjvCaixaCtrl>("LjvCaixaCtrl");
            modelBuilder.EntitySet<LjvCaixaCtrlParentComposition>("LjvCaixaCtrlParentComposition");
            modelBuilder.EntitySet<LjvCtrl>("LjvCtrl");
            return modelBuilder.GetEdmModel();
		}
	}
}
