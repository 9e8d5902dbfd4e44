/*
 * Exposes three entity sets, LnfNotaFiscal, LnfNotaFiscalItem and LnfNotaFiscalItemConsolidado,
 * through one OData route at BeltaroAdmNfConsultaCFOPNotaFiscalOData. Start orders the routing
 * conventions so a containment convention comes first, then maps the route with the model that
 * GetEdmModel builds.
 */
using System.Web.Http;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using Beltaro.DataService;
using Beltaro.Adm.NF.BV.ConsultaCFOPNotaFiscal;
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

/* NOME DA SOLUÇÃO: ConsultaCFOPNotaFiscal.DS */

namespace Beltaro.Adm.NF.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmNfConsultaCFOPNotaFiscalODataStart
    {
        public static void Start()
        {
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Position 0 ensures this convention is consulted before the default ones, which only
            // run if it selects nothing.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmNfConsultaCFOPNotaFiscalFeed"));


            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmNfConsultaCFOPNotaFiscalODataRoute", "BeltaroAdmNfConsultaCFOPNotaFiscalOData", BeltaroAdmNfConsultaCFOPNotaFiscalODataStart.GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // All three sets share one model and one route prefix; each set name doubles as its
            // URL segment, e.g.
            // BeltaroAdmNfConsultaCFOPNotaFiscalOData/LnfNotaFiscalItemConsolidado.
            builder.EntitySet<LnfNotaFiscal>("LnfNotaFiscal");
            builder.EntitySet<LnfNotaFiscalItem>("LnfNotaFiscalItem");
            builder.EntitySet<LnfNotaFiscalItemConsolidado>("LnfNotaFiscalItemConsolidado");
            return builder.GetEdmModel();
        }
    }
}
