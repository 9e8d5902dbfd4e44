/*
 * Exposes LcfFormula and LcfFormulaItem as two entity sets behind one OData route. GetEdmModel
 * puts both in the same model, so they share metadata and the route prefix. Start maps that model
 * globally with a containment convention consulted first, and should be called once at startup.
 */
using Beltaro.Adm.Regra.Federado.BV.FormulaImposto;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoFormulaImpostoODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Index 0 makes this convention the first one asked to pick a controller; the default
            // conventions act only as fallback.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoFormulaImpostoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoFormulaImpostoODataRoute", "BeltaroAdmRegraFederadoFormulaImpostoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // Each EntitySet call adds one URL segment under the shared prefix, e.g.
            // BeltaroAdmRegraFederadoFormulaImpostoOData/LcfFormulaItem and .../LcfFormula.
            builder.EntitySet<LcfFormulaItem>("LcfFormulaItem");
            builder.EntitySet<LcfFormula>("LcfFormula");
            return builder.GetEdmModel();
        }
    }
}
