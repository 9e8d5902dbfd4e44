/*
 * Serves three related entity sets, LcfOperacaoFinalidade, LcfOperacaoRelacionada and
 * LcfOperacaoRelacionadaParentComposition, behind one OData route. GetEdmModel registers all three
 * in a single model, so any navigation properties between their classes appear as links in the
 * metadata. Start maps that model on GlobalConfiguration with a containment convention tried
 * before the defaults, and runs once at startup.
 */
using Beltaro.Adm.Regra.Federado.BV.OperacaoFinalidade;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoOperacaoFinalidadeODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Because the list is walked front to back, index 0 lets this convention select a
            // controller before any default convention.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoOperacaoFinalidadeFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoOperacaoFinalidadeODataRoute", "BeltaroAdmRegraFederadoOperacaoFinalidadeOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // Each set gets its own segment under the shared prefix, e.g.
            // BeltaroAdmRegraFederadoOperacaoFinalidadeOData/LcfOperacaoRelacionada; removing a
            // line here also removes its set from the metadata.
            builder.EntitySet<LcfOperacaoFinalidade>("LcfOperacaoFinalidade");
            builder.EntitySet<LcfOperacaoRelacionada>("LcfOperacaoRelacionada");
            builder.EntitySet<LcfOperacaoRelacionadaParentComposition>("LcfOperacaoRelacionadaParentComposition");
            return builder.GetEdmModel();
        }
    }
}
