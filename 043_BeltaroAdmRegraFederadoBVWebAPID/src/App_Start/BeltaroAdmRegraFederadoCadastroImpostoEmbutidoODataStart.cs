/*
 * Publishes LcfImpostoEmbutido records as an OData service in ASP.NET Web API. Start asks
 * GetEdmModel for the model, places a containment convention ahead of the default routing
 * conventions, and adds the route to the global route table. Calling Start a second time would
 * register a duplicate route name.
 */
using Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoCadastroImpostoEmbutidoODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // Inserting at position 0 matters because conventions are asked in order and the first
            // one that chooses a controller wins.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoCadastroImpostoEmbutidoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoCadastroImpostoEmbutidoODataRoute", "BeltaroAdmRegraFederadoCadastroImpostoEmbutidoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // The set name becomes the URL segment after the prefix, e.g.
            // BeltaroAdmRegraFederadoCadastroImpostoEmbutidoOData/LcfImpostoEmbutido.
            builder.EntitySet<LcfImpostoEmbutido>("LcfImpostoEmbutido");
            return builder.GetEdmModel();
        }
    }
}
