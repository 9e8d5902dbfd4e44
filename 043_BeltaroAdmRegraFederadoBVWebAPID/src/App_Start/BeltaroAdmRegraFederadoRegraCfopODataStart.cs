/*
 * Registers an OData route that publishes LcfRegraCfop entities. Start obtains the model from
 * GetEdmModel and maps it with a convention list whose first entry is a containment convention. It
 * is meant to run once at startup.
 */
using Beltaro.Adm.Regra.Federado.BV.RegraCfop;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoRegraCfopODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Conventions are evaluated in list order, so this one takes precedence over every
            // convention returned by CreateDefault.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoRegraCfopFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoRegraCfopODataRoute", "BeltaroAdmRegraFederadoRegraCfopOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // The entity set name doubles as the URL segment, as in
            // BeltaroAdmRegraFederadoRegraCfopOData/LcfRegraCfop.
            builder.EntitySet<LcfRegraCfop>("LcfRegraCfop");
            return builder.GetEdmModel();
        }
    }
}
