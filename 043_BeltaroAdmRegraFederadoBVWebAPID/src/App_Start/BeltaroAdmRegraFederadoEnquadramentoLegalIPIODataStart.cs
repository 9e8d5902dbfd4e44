/*
 * Serves LcfEnquadramentoLegal over OData under a prefix of its own. Start takes the model from
 * GetEdmModel, prepends a feed-named containment convention to the default conventions, and maps
 * the route on GlobalConfiguration. It must run once, because mapping the same route name twice is
 * rejected by the route collection.
 */
using Beltaro.Adm.Regra.Federado.BV.EnquadramentoLegalIPI;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoEnquadramentoLegalIPIODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Routing conventions are walked in order, so index 0 puts this one ahead of the
            // defaults for every request on this route.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoEnquadramentoLegalIPIFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoEnquadramentoLegalIPIODataRoute", "BeltaroAdmRegraFederadoEnquadramentoLegalIPIOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // Entity keys and properties are inferred from LcfEnquadramentoLegal's public members;
            // the set is reached at
            // BeltaroAdmRegraFederadoEnquadramentoLegalIPIOData/LcfEnquadramentoLegal.
            builder.EntitySet<LcfEnquadramentoLegal>("LcfEnquadramentoLegal");
            return builder.GetEdmModel();
        }
    }
}
