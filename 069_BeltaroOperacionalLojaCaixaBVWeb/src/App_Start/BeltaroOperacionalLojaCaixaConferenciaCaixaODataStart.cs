/*
 * Sets up one OData route at startup for the twelve entity sets built in GetEdmModel. Start first
 * takes the default routing conventions and puts a feed-specific containment convention in front
 * of them. It then maps the built model with the default path handler under its own route name and
 * prefix.
 */
using Beltaro.DataService;
using System.Collections.Generic;
using System.Data.Entity;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa;


namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Startup para a fila oData Beltaro.Operacional.Loja.Caixa.BV do DomainService BeltaroOperacionalLojaCaixaConferenciaCaixa
    /// Beltaro.Endpoints.Startup
    /// </summary>
    public static class BeltaroOperacionalLojaCaixaConferenciaCaixaODataStart
    {
        /// <summary>
        /// Método inicial do Startup
        /// </summary>
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Because this convention is first in the list, it is tried before the defaults for
            // each incoming path.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCaixaConferenciaCaixaFeed"));

            // The route name must be unique in the global route table, and the prefix string is
            // the first URL segment that clients use.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCaixaConferenciaCaixaODataRoute", "BeltaroOperacionalLojaCaixaConferenciaCaixaOData",
                                                          GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Obtéco do modelo Odata para todos os feeds (comment para trocar nome inicial)
        /// </summary>
        /// <returns></returns>
        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // Each call registers an entity set named by the string, and that name is also its URL
            // segment under the route prefix.
            builder.EntitySet<Filtros>("Filtros");
            builder.EntitySet<ConferenciaFiliais>("ConferenciaFiliais");
            builder.EntitySet<ConferenciaValores>("ConferenciaValores");
            builder.EntitySet<FiltrosLojas>("FiltrosLojas");
            builder.EntitySet<LjvAtendimentoPgto>("LjvAtendimentoPgto");
            builder.EntitySet<ConferenciaFiliaisAtendimento>("ConferenciaFiliaisAtendimento");
            builder.EntitySet<LjvCtrl>("LjvCtrl");
            builder.EntitySet<TotalPorPagamento>("TotalPorPagamento");
            builder.EntitySet<ConferenciaCaixas>("ConferenciaCaixas");
            builder.EntitySet<ConferenciaCaixaLancamento>("ConferenciaCaixaLancamento");
            builder.EntitySet<LjvCaixaLancamento>("LjvCaixaLancamento");
            builder.EntitySet<LjvCtrlConferencia>("LjvCtrlConferencia");

            // Building the model checks the collected types, for example that a key can be found,
            // so a type that cannot be mapped fails here during Start rather than on a request.
            return builder.GetEdmModel();
        }
    }
}
