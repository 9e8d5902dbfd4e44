/*
 * Exposes MvdDocTipoOperacao entities as an OData entity set under a dedicated prefix. GetEdmModel
 * infers the entity type from the class, and Start maps that model together with the default path
 * handler and a containment convention ahead of the defaults. It is meant to be called once during
 * application startup.
 */
using Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoTipoDocumentoXOperacaoODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Putting this convention first matters because the first convention in the list that
            // picks a controller decides the route.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoTipoDocumentoXOperacaoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoTipoDocumentoXOperacaoODataRoute", "BeltaroAdmRegraFederadoTipoDocumentoXOperacaoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // Requests reach this set at
            // BeltaroAdmRegraFederadoTipoDocumentoXOperacaoOData/MvdDocTipoOperacao; its keys and
            // properties come from the class's public members.
            builder.EntitySet<MvdDocTipoOperacao>("MvdDocTipoOperacao");
            return builder.GetEdmModel();
        }
    }
}
