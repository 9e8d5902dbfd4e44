/*
 * Registers an OData route over two entity sets. Start wires up the conventions and the route,
 * while GetEdmModel builds the model the route serves. No ParentComposition set is declared in
 * this model.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioTipoLancamentoCaixaODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioTipoLancamentoCaixaFeed"));

            // The prefix string becomes the first URL segment, so
            // BeltaroOperacionalLojaApoioTipoLancamentoCaixaOData/LjvLancamentoTipoLoja reaches
            // the second set declared below.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioTipoLancamentoCaixaODataRoute", "BeltaroOperacionalLojaApoioTipoLancamentoCaixaOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            builder.EntitySet<LjvLancamentoTipo>("LjvLancamentoTipo");
            builder.EntitySet<LjvLancamentoTipoLoja>("LjvLancamentoTipoLoja");

            return builder.GetEdmModel();
        }

    }
}
