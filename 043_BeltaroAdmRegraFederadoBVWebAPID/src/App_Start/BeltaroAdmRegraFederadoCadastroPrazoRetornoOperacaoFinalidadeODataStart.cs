/*
 * Exposes LcfOperacaoPrazoRetorno through an OData route in ASP.NET Web API. Start pairs the model
 * returned by GetEdmModel with a routing-convention list whose first entry is a feed-named
 * containment convention, then maps the route globally. Run it once at startup; a repeated route
 * name is rejected by the route collection.
 */
using Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Conventions are evaluated front to back, so this one gets the first chance at each
            // request and the defaults act only as fallback.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeODataRoute", "BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // The set is named after the entity type, not after the module, so URLs read
            // BeltaroAdmRegraFederadoCadastroPrazoRetornoOperacaoFinalidadeOData/LcfOperacaoPrazoRetorno.
            builder.EntitySet<LcfOperacaoPrazoRetorno>("LcfOperacaoPrazoRetorno");
            return builder.GetEdmModel();
        }
    }
}
