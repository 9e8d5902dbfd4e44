/*
 * Registers an OData route that exposes LcfNaturezaReceita entities. GetEdmModel infers the entity
 * type from the class by convention, and Start wires that model, a default path handler and the
 * adjusted convention list into GlobalConfiguration. Start should be called once during
 * application startup, before requests arrive.
 */
using Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita;
using Beltaro.DataService;

namespace Beltaro.Adm.Regra.Federado.BV.WebAPI.DS.App_Start {
    using System.Web.Http;
    using System.Web.Http.OData.Builder;
    using System.Web.Http.OData.Extensions;
    using System.Web.Http.OData.Routing;
    using System.Web.Http.OData.Routing.Conventions;

    public static class BeltaroAdmRegraFederadoCadastroNaturezaReceitaODataStart {
        /// <summary>
        /// Inicializa a aplicação
        /// </summary>
        public static void Start() {
            var conventions = ODataRoutingConventions.CreateDefault();
            // This convention is placed first so it is consulted before every default convention;
            // the defaults still cover whatever it does not select.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmRegraFederadoCadastroNaturezaReceitaFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmRegraFederadoCadastroNaturezaReceitaODataRoute", "BeltaroAdmRegraFederadoCadastroNaturezaReceitaOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        /// <summary>
        /// Registra a entidade no modelo Edm (Entity Data Model, ou Modelo de Dados da Entidade)
        /// </summary>
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel() {
            var builder = new ODataConventionModelBuilder();
            // ODataConventionModelBuilder derives keys and properties from the class's public
            // members, so changes to LcfNaturezaReceita change the published metadata.
            builder.EntitySet<LcfNaturezaReceita>("LcfNaturezaReceita");
            return builder.GetEdmModel();
        }
    }
}
