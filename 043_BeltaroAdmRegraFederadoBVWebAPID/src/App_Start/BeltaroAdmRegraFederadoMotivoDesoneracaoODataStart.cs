/*
 * Publishes LcfMotivoDesoneracao through an ASP.NET Web API OData route. Start combines the model
 * built by GetEdmModel, the default path handler and a convention list led by a feed-named
 * containment convention, then registers it globally. One call during startup is expected, because
 * route names must be unique.
 */
using Beltaro.Adm.Regra.Federado.BV.MotivoDesoneracao;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoMotivoDesoneracaoODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Conventions are tried in order, so inserting here rather than appending lets this
            // one take precedence over the defaults.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoMotivoDesoneracaoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoMotivoDesoneracaoODataRoute", "BeltaroAdmRegraFederadoMotivoDesoneracaoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // The set is served at
            // BeltaroAdmRegraFederadoMotivoDesoneracaoOData/LcfMotivoDesoneracao, the prefix from
            // Start followed by this name.
            builder.EntitySet<LcfMotivoDesoneracao>("LcfMotivoDesoneracao");
            return builder.GetEdmModel();
        }
    }
}
