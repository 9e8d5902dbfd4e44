/*
 * Publishes MvdDocumentoTipo records through an OData route in ASP.NET Web API. Start takes the
 * model from GetEdmModel, prepends a feed-named containment convention to the defaults, and
 * registers the route on GlobalConfiguration. Run once at startup, because the route name must
 * stay unique.
 */
using Beltaro.Adm.Regra.Federado.BV.TipoDocumento;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoTipoDocumentoODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Conventions are consulted in order, so index 0 lets this one select a controller
            // before the defaults are tried.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoTipoDocumentoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoTipoDocumentoODataRoute", "BeltaroAdmRegraFederadoTipoDocumentoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // The set is served at BeltaroAdmRegraFederadoTipoDocumentoOData/MvdDocumentoTipo, the
            // prefix from Start plus this name.
            builder.EntitySet<MvdDocumentoTipo>("MvdDocumentoTipo");
            return builder.GetEdmModel();
        }
    }
}
