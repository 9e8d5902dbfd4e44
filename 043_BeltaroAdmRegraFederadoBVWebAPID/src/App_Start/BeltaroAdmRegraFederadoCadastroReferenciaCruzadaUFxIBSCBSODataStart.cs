/*
 * Publishes LcfRtAliqUf as an OData entity set under its own URL prefix. GetEdmModel produces the
 * Entity Data Model, and Start registers it on GlobalConfiguration together with the default path
 * handler and a convention list led by a containment convention. It belongs in one-time startup
 * code.
 */
using Beltaro.Adm.Regra.Federado.BV.CadastroReferenciaCruzadaUFxIBSCBS;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Being at index 0, this convention is asked before the defaults that CreateDefault
            // returned, since the list is walked in order.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSODataRoute", "BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // The entity set name is the path segment, so requests go to
            // BeltaroAdmRegraFederadoCadastroReferenciaCruzadaUFxIBSCBSOData/LcfRtAliqUf.
            builder.EntitySet<LcfRtAliqUf>("LcfRtAliqUf");
            return builder.GetEdmModel();
        }
    }
}
