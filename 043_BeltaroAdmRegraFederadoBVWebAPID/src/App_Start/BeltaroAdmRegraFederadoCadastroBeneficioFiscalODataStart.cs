/*
 * Serves LcfCodigoBeneficioFiscal records through an ASP.NET Web API OData endpoint. Start builds
 * the entity model with GetEdmModel and maps one named route on the global configuration. It is
 * meant to run once at startup, since route names in the shared route collection must be unique.
 */
using Beltaro.Adm.Regra.Federado.BV.CadastroBeneficioFiscal;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoCadastroBeneficioFiscalODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Routing conventions are tried in list order, so index 0 lets this feed-named
            // convention pick a controller first; the default conventions only handle requests it
            // leaves unmatched.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoCadastroBeneficioFiscalFeed"));
            // The second argument is the URL prefix, so the set becomes reachable as
            // BeltaroAdmRegraFederadoCadastroBeneficioFiscalOData/LcfCodigoBeneficioFiscal.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoCadastroBeneficioFiscalODataRoute", "BeltaroAdmRegraFederadoCadastroBeneficioFiscalOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<LcfCodigoBeneficioFiscal>("LcfCodigoBeneficioFiscal");
            return builder.GetEdmModel();
        }
    }
}
