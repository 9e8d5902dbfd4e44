/*
 * Registers an OData endpoint in ASP.NET Web API that exposes one LjvCaixaLancamento entity set.
 * Start builds the routing conventions, takes the model from GetEdmModel and maps both under a
 * single prefix in the global configuration, so it must run at startup before requests arrive.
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
using Beltaro.Operacional.Loja.Caixa.BV.ConsultaMovimentoCaixaLoja;

namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.App_Start {
	public static class BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaODataStart {

		public static void Start() {
			
			// NOTE: odata-route deve ser um path e, dessa forma, não pode ter espaços em branco, pontos e caracteres
			// de pontuação
			
			// use containment conventions
			var conventions = ODataRoutingConventions.CreateDefault();
			// note: keep Containments at front
			conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaFeed"));
        GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaODataRoute", "BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaOData", BeltaroOperacionalLojaCaixaConsultaMovimentoCaixaLojaODataStart.GetEdmModel(), new DefaultODataPathHandler(), conventions
            );
		}
		private static IEdmModel GetEdmModel() {
			ODataConventionModelBuilder modelBuilder = new ODataConventionModelBuilder();
            modelBuilder.EntitySet<LjvCaixaLancamento>("LjvCaixaLancamento");
            return modelBuilder.GetEdmModel();
		}
	}
}
