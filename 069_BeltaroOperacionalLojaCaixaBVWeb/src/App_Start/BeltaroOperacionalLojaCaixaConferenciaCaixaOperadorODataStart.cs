/*
 * When Start runs, it registers an OData route whose model exposes seven entity sets from the
 * ConferenciaCaixaOperador namespace. GetEdmModel builds the model once, and Start hands it to the
 * route along with the default path handler and the convention list headed by this feed's
 * containment convention.
 */
using Beltaro.DataService;
using System.Collections.Generic;
using System.Data.Entity;
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador;


namespace Beltaro.Operacional.Loja.Caixa.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Startup para a fila oData Beltaro.Operacional.Loja.Caixa.BV do DomainService BeltaroOperacionalLojaCaixaConferenciaCaixaOperador
    /// Beltaro.Endpoints.Startup
    /// </summary>
    public static class BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorODataStart
    {
        /// <summary>
        /// Método inicial do Startup
        /// </summary>
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Placing the containment convention at index 0 lets it claim a request before any
            // default convention does.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorFeed"));

            // This runs once per application start, since a second registration under the same
            // route name is refused by the route collection.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorODataRoute", "BeltaroOperacionalLojaCaixaConferenciaCaixaOperadorOData",
                                                          GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Obtéco do modelo Odata para todos os feeds (comment para trocar nome inicial)
        /// </summary>
        /// <returns></returns>
        static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            builder.EntitySet<Filtro>("Filtro");
            builder.EntitySet<Pesquisa>("Pesquisa");
            builder.EntitySet<ExtratoCheques>("ExtratoCheques");
            builder.EntitySet<ExtratoCaixas>("ExtratoCaixas");
            builder.EntitySet<Conferencias>("Conferencias");
            builder.EntitySet<Detalhes>("Detalhes");
            // The set name keeps the underscore of the type name, so clients address it as
            // Pagamentos_Detalhes.
            builder.EntitySet<Pagamentos_Detalhes>("Pagamentos_Detalhes");

            return builder.GetEdmModel();
        }
    }
}
