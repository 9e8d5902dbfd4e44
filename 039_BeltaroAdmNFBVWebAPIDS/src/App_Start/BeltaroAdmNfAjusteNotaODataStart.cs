/*
 * Registers an OData endpoint under the URL prefix BeltaroAdmNfAjusteNotaOData that exposes one
 * entity set, LnfNotaFiscalSaida, so a request such as
 * BeltaroAdmNfAjusteNotaOData/LnfNotaFiscalSaida reaches its controller. Start builds the routing
 * conventions, asks GetEdmModel for the model and maps both into the global Web API route table.
 */
using System.Web.Http;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.AjusteNota;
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

/* NOME DA SOLUÇÃO: AjusteNota.DS */

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmNfAjusteNotaODataStart
    {
        public static void Start()
        {
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Index 0 places the containment convention ahead of every default convention, so it
            // gets the first chance to choose the controller and action for an incoming path.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmNfAjusteNotaFeed"));


            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmNfAjusteNotaODataRoute", "BeltaroAdmNfAjusteNotaOData", BeltaroAdmNfAjusteNotaODataStart.GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            builder.EntitySet<LnfNotaFiscalSaida>("LnfNotaFiscalSaida");
            return builder.GetEdmModel();
        }
    }
}
