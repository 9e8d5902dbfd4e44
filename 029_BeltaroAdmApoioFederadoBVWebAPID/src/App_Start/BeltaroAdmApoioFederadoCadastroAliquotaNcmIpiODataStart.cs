/*
 * Exposes LcfNcmIpi entities as an OData service in Web API. Start builds the routing conventions,
 * puts a containment convention ahead of the defaults, and maps one route whose EDM model comes
 * from GetEdmModel. Requests to that route can only be served after Start has run.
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
    using Beltaro.Adm.Apoio.Federado.BV.CadastroAliquotaNcmIpi;

    /// <summary>
    /// Provides the method to start the BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiOData execution.
    /// </summary>
    public static class BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiODataStart {
        /// <summary>
        /// Starts the BeltaroAdmApoioFederado CadastroAliquotaNcmIpi OData.
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Index 0 makes this convention the first one consulted for each request, ahead of
            // every default convention.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiODataRoute", "BeltaroAdmApoioFederadoCadastroAliquotaNcmIpiOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel() {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            
            // Clients address this entity set by the URL segment "LcfNcmIpi". The builder infers
            // the key and properties from the LcfNcmIpi type by convention.
            builder.EntitySet<LcfNcmIpi>("LcfNcmIpi");

            return builder.GetEdmModel();
        }
    }
}
