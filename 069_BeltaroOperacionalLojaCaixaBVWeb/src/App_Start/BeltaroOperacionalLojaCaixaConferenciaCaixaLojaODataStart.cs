/*
 * Registers the OData endpoint for this area when Start is called. GetEdmModel turns sixteen
 * entity types into an EDM model. Start maps that model under a fixed route name and URL prefix,
 * with this feed's containment convention placed ahead of the default routing conventions. The
 * class stores nothing itself, so the model is held only by the registered route.
 */
using Beltaro.DataService;
using System.Collections.Generic;
using System.Data.Entity;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja;


namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Startup para a fila oData Beltaro.Operacional.Loja.Caixa.BV do DomainService BeltaroOperacionalLojaCaixaConferenciaCaixaLoja
    /// Beltaro.Endpoints.Startup
    /// </summary>
    public static class BeltaroOperacionalLojaCaixaConferenciaCaixaLojaODataStart
    {
        /// <summary>
        /// Método inicial do Startup
        /// </summary>
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Index 0 puts this convention ahead of all the defaults, so it gets the first chance
            // to select an action for each request on this route.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCaixaConferenciaCaixaLojaFeed"));

            // The second argument is the URL prefix, so each set is reached as the prefix followed
            // by the set name, for example
            // BeltaroOperacionalLojaCaixaConferenciaCaixaLojaOData/Filtro.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCaixaConferenciaCaixaLojaODataRoute", "BeltaroOperacionalLojaCaixaConferenciaCaixaLojaOData",
                                                          GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Obtéco do modelo Odata para todos os feeds (comment para trocar nome inicial)
        /// </summary>
        /// <returns></returns>
        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // The convention builder infers keys and properties from each CLR type, and it also
            // adds entity types reached through their navigation properties.
            var builder = new ODataConventionModelBuilder();

            builder.EntitySet<Filtro>("Filtro");
            builder.EntitySet<LojasSelecionar>("LojasSelecionar");
            builder.EntitySet<LojasDataSelecionar>("LojasDataSelecionar");
            builder.EntitySet<LojaTipoPgtoSelecionar>("LojaTipoPgtoSelecionar");
            builder.EntitySet<ConferenciaTotais>("ConferenciaTotais");
            builder.EntitySet<LjvAtendimentoPgtoLoja>("LjvAtendimentoPgtoLoja");
            builder.EntitySet<LjvCaixaLancamentoLoja>("LjvCaixaLancamentoLoja");
            builder.EntitySet<ConferenciaCaixasLoja>("ConferenciaCaixasLoja");
            builder.EntitySet<ConferenciaCaixaLancamentoLoja>("ConferenciaCaixaLancamentoLoja");
            builder.EntitySet<ConferenciaVendasLoja>("ConferenciaVendasLoja");
            builder.EntitySet<ConferenciaVendaAtendimentoLoja>("ConferenciaVendaAtendimentoLoja");
            builder.EntitySet<LojaPeriodoSelecionar>("LojaPeriodoSelecionar");
            builder.EntitySet<LojaTerminalSelecionar>("LojaTerminalSelecionar");
            builder.EntitySet<LjvAtendimentoPgtoAlteracao>("LjvAtendimentoPgtoAlteracao");
            builder.EntitySet<LjvAtendimentoPgtoLojaAlteracao>("LjvAtendimentoPgtoLojaAlteracao");
            // Set names come from the strings given here, not from the types, so renaming one
            // changes its URL segment.
            builder.EntitySet<LjvAtendimentoPgtoLojaAlteracaoParentComposition>("LjvAtendimentoPgtoLojaAlteracaoParentComposition");

            return builder.GetEdmModel();
        }
    }
}
