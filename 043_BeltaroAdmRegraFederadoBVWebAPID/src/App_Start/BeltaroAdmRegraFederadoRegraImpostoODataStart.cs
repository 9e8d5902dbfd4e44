/*
 * Exposes five entity sets, built around LcfImpostoRegra and its NCM and operation records, behind
 * a single OData route. GetEdmModel registers them in one model, so relationships between their
 * classes become navigation links in the shared metadata. Start maps that model globally with a
 * containment convention consulted before the defaults, and is intended for one call at startup.
 */
using Beltaro.Adm.Regra.Federado.BV.RegraImposto;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoRegraImpostoODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Index 0 gives this convention first choice of controller across all five sets; the
            // default conventions only handle what it leaves unmatched.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoRegraImpostoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoRegraImpostoODataRoute", "BeltaroAdmRegraFederadoRegraImpostoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // The order of these calls does not decide routing; each set simply adds a segment
            // under the prefix, e.g. BeltaroAdmRegraFederadoRegraImpostoOData/LcfImpostoRegraNcm.
            builder.EntitySet<LcfImpostoRegra>("LcfImpostoRegra");
            builder.EntitySet<LcfImpostoRegraNcm>("LcfImpostoRegraNcm");
            builder.EntitySet<LcfImpostoRegraNcmParentComposition>("LcfImpostoRegraNcmParentComposition");
            builder.EntitySet<LcfImpostoRegraOperacao>("LcfImpostoRegraOperacao");
            builder.EntitySet<LcfImpostoRegraOperacaoParentComposition>("LcfImpostoRegraOperacaoParentComposition");
            return builder.GetEdmModel();
        }
    }
}
