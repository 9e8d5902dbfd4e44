/*
 * Publishes the LnfNotaFiscalCc entity set as an OData service at the prefix
 * BeltaroAdmNfCartaCorrecaoSaidaOData. Start prepares the conventions with a containment
 * convention checked first, builds the model through GetEdmModel and maps the route on
 * GlobalConfiguration.
 */
using System.Web.Http;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.CartaCorrecaoSaida;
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

/* NOME DA SOLUÇÃO: CartaCorrecaoSaida.DS */

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmNfCartaCorrecaoSaidaODataStart
    {
        public static void Start()
        {
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Inserting rather than appending matters: conventions are tried in list order, and
            // the first one that selects an action wins.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmNfCartaCorrecaoSaidaFeed"));


            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmNfCartaCorrecaoSaidaODataRoute", "BeltaroAdmNfCartaCorrecaoSaidaOData", BeltaroAdmNfCartaCorrecaoSaidaODataStart.GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // The only set in this model; a path naming any other set does not resolve on this
            // route.
            builder.EntitySet<LnfNotaFiscalCc>("LnfNotaFiscalCc");
            return builder.GetEdmModel();
        }
    }
}
