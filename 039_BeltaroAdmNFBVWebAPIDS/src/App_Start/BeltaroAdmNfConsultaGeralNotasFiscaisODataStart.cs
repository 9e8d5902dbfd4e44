/*
 * Registers the OData route BeltaroAdmNfConsultaGeralNotasFiscaisOData for two entity sets,
 * WGeralNotasEInutilizacoes and WCartaCorrecao. Start places a containment convention ahead of the
 * defaults, gets the two-set model from GetEdmModel and adds the route to the global Web API
 * configuration.
 */
using System.Web.Http;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.ConsultaGeralNotasFiscais;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.Routing;

/* NOME DA SOLUÇÃO: ConsultaGeralNotasFiscais.DS */

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmNfConsultaGeralNotasFiscaisODataStart
    {
        public static void Start()
        {
            var routingConventions = ODataRoutingConventions.CreateDefault();
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmNfConsultaGeralNotasFiscaisFeed"));


            // A new DefaultODataPathHandler parses each incoming URL against this model before the
            // conventions pick an action.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmNfConsultaGeralNotasFiscaisODataRoute", "BeltaroAdmNfConsultaGeralNotasFiscaisOData", BeltaroAdmNfConsultaGeralNotasFiscaisODataStart.GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // Both sets enter the same model, so both are served under the one prefix, such as
            // BeltaroAdmNfConsultaGeralNotasFiscaisOData/WCartaCorrecao.
            builder.EntitySet<WGeralNotasEInutilizacoes>("WGeralNotasEInutilizacoes");
            builder.EntitySet<WCartaCorrecao>("WCartaCorrecao");
            return builder.GetEdmModel();
        }
    }
}
