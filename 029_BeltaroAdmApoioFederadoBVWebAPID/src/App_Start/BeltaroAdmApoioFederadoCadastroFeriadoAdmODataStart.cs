/*
 * Publishes FinFeriado entities through an OData endpoint. Start assembles the routing conventions
 * with a containment convention in front, then registers a single route using the model that
 * GetEdmModel builds. The route exists only after Start has been called.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;
    using Microsoft.Data.Edm;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.DataService;
    using Beltaro.Adm.Apoio.Federado.BV.CadastroFeriadoAdm;

    /// <summary>
    /// Provides the method to start the BeltaroAdmApoioFederadoCadastroFeriadoAdmOData execution.
    /// </summary>
    public static class BeltaroAdmApoioFederadoCadastroFeriadoAdmODataStart {
        /// <summary>
        /// Starts the OData service for BeltaroAdmApoioFederado CadastroFeriadoAdm.
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Position 0 places this convention before the defaults, so it is tried first.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmApoioFederadoCadastroFeriadoAdmFeed"));
            // DefaultODataPathHandler parses requests under the
            // "BeltaroAdmApoioFederadoCadastroFeriadoAdmOData" prefix against the model, which is
            // built once here.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmApoioFederadoCadastroFeriadoAdmODataRoute", "BeltaroAdmApoioFederadoCadastroFeriadoAdmOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel() {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            
            // "FinFeriado" becomes the entity set's URL segment. Its key and properties are
            // inferred from the FinFeriado class.
            builder.EntitySet<FinFeriado>("FinFeriado");

            return builder.GetEdmModel();
        }
    }
}
