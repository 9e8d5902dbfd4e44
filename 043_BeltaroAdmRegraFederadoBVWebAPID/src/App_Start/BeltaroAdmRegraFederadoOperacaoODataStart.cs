/*
 * Exposes LcfOperacao through an OData endpoint. GetEdmModel infers the model from the class, and
 * Start registers it on the global route table with a feed-named containment convention consulted
 * first. Call Start once at application startup.
 */
using Beltaro.Adm.Regra.Federado.BV.Operacao;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoOperacaoODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // This convention is placed at the head of the list so it gets the first chance at
            // routing; the defaults handle the rest.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoOperacaoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoOperacaoODataRoute", "BeltaroAdmRegraFederadoOperacaoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // Requests reach this set at BeltaroAdmRegraFederadoOperacaoOData/LcfOperacao.
            builder.EntitySet<LcfOperacao>("LcfOperacao");
            return builder.GetEdmModel();
        }
    }
}
