/*
 * Registers an OData route for LcfCodEspecificadorSt entities in ASP.NET Web API. GetEdmModel
 * builds the model by convention from the class, and Start maps it under a dedicated prefix with a
 * custom containment convention tried first. Start is intended for a single call at application
 * startup.
 */
using Beltaro.Adm.Regra.Federado.BV.CodigoEspecificadorST;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoCodigoEspecificadorSTODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Placing the containment convention at index 0 gives it first choice of controller;
            // the defaults only handle what it does not claim.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoCodigoEspecificadorSTFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoCodigoEspecificadorSTODataRoute", "BeltaroAdmRegraFederadoCodigoEspecificadorSTOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // The name given here is both the entity set name in the metadata and the URL segment,
            // as in BeltaroAdmRegraFederadoCodigoEspecificadorSTOData/LcfCodEspecificadorSt.
            builder.EntitySet<LcfCodEspecificadorSt>("LcfCodEspecificadorSt");
            return builder.GetEdmModel();
        }
    }
}
