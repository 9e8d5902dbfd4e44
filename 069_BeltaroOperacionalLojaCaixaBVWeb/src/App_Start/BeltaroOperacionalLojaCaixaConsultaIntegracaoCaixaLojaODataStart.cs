/*
 * Maps an OData route at startup for nine entity sets of the ConsultaIntegracaoCaixaLoja
 * namespace. Start gets the default routing conventions and prepends a containment convention
 * named for this feed. It then builds the model through GetEdmModel and registers the model and
 * conventions with the default path handler under one route name and URL prefix.
 */
using Beltaro.DataService;
using System.Collections.Generic;
using System.Data.Entity;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja;


namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Startup para a fila oData Beltaro.Operacional.Loja.Caixa.BV do DomainService BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLoja
    /// Beltaro.Endpoints.Startup
    /// </summary>
    public static class BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaODataStart
    {
        /// <summary>
        /// Método inicial do Startup
        /// </summary>
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Index 0 makes this convention the first one tried for every path under this route.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaFeed"));

            // Clients reach the sets under the prefix
            // BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaOData, for example that prefix
            // followed by /Filtro.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaODataRoute", "BeltaroOperacionalLojaCaixaConsultaIntegracaoCaixaLojaOData",
                                                          GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Obtéco do modelo Odata para todos os feeds (comment para trocar nome inicial)
        /// </summary>
        /// <returns></returns>
        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // Unqualified type names such as Filtro resolve through this file's using directives,
            // so a same-named type in another namespace is not the one registered.
            var builder = new ODataConventionModelBuilder();

            builder.EntitySet<Filtro>("Filtro");
            builder.EntitySet<ConferenciaTotais>("ConferenciaTotais");
            builder.EntitySet<ConferenciaCaixaLancamentoLoja>("ConferenciaCaixaLancamentoLoja");
            builder.EntitySet<ConferenciaCaixasLoja>("ConferenciaCaixasLoja");
            builder.EntitySet<ConferenciaVendaAtendimentoLoja>("ConferenciaVendaAtendimentoLoja");
            builder.EntitySet<ConferenciaVendasLoja>("ConferenciaVendasLoja");
            builder.EntitySet<LjvAtendimentoPgtoLoja>("LjvAtendimentoPgtoLoja");
            builder.EntitySet<LjvCaixaLancamentoLoja>("LjvCaixaLancamentoLoja");
            builder.EntitySet<LjvAtendimentoPgtoAlteracao>("LjvAtendimentoPgtoAlteracao");

            // The finished model is returned to Start and is held only by the route.
            return builder.GetEdmModel();
        }
    }
}
