/*
 * Registers the condição de pagamento OData service, with seven entity sets behind a single route
 * prefix. Start builds the conventions list, with the custom one first, and maps the route using
 * the model from GetEdmModel. Only sets listed in GetEdmModel get an entity set in the model,
 * which is why each ParentComposition type is registered next to its child set.
 */
using Beltaro.DataService;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Collections.Generic;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Builder;
using Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioCondicaoPagamentoODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Kept at the head of the list so it is evaluated before the default conventions.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioCondicaoPagamentoFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioCondicaoPagamentoODataRoute", "BeltaroOperacionalLojaApoioCondicaoPagamentoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // Each set name becomes a path segment after the prefix, for example
            // ~/BeltaroOperacionalLojaApoioCondicaoPagamentoOData/LjvCondicaoPagamentoParcela.
            builder.EntitySet<CondicaoPagamento.LjvCondicaoPagamento>("LjvCondicaoPagamento");
            builder.EntitySet<CondicaoPagamento.LjvCondicaoPagamentoParcela>("LjvCondicaoPagamentoParcela");
            // Each child set in this model is paired with a ParentComposition set of its own, and
            // the pairs are registered in sequence.
            builder.EntitySet<CondicaoPagamento.LjvCondicaoPagamentoParcelaParentComposition>("LjvCondicaoPagamentoParcelaParentComposition");
            builder.EntitySet<CondicaoPagamento.LjvCondicaoPagamentoLimiteLoja>("LjvCondicaoPagamentoLimiteLoja");
            builder.EntitySet<CondicaoPagamento.LjvCondicaoPagamentoLimiteLojaParentComposition>("LjvCondicaoPagamentoLimiteLojaParentComposition");
            builder.EntitySet<CondicaoPagamento.LjvOperacaoVendaCondPgto>("LjvOperacaoVendaCondPgto");
            builder.EntitySet<CondicaoPagamento.LjvOperacaoVendaCondPgtoParentComposition>("LjvOperacaoVendaCondPgtoParentComposition");

            return builder.GetEdmModel();
        }
    }
}
