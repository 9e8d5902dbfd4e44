/*
 * Makes LcfCfopOperacaoEntrada available through an OData endpoint. Start builds the model with
 * GetEdmModel, adds a feed-named containment convention ahead of the default ones, and maps the
 * named route into the global Web API configuration. Invoke it once during startup, since route
 * names must stay unique.
 */
using Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoCfopOperacaoEntradaODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Order matters: conventions are consulted sequentially and the first one to select a
            // controller decides, so this one takes precedence.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoCfopOperacaoEntradaFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoCfopOperacaoEntradaODataRoute", "BeltaroAdmRegraFederadoCfopOperacaoEntradaOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // Requests reach this set at
            // BeltaroAdmRegraFederadoCfopOperacaoEntradaOData/LcfCfopOperacaoEntrada, the prefix
            // from Start followed by this name.
            builder.EntitySet<LcfCfopOperacaoEntrada>("LcfCfopOperacaoEntrada");
            return builder.GetEdmModel();
        }
    }
}
