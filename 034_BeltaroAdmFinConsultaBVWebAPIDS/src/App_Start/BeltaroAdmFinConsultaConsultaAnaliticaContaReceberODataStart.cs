/*
 * Registers an OData endpoint for the FinReceberAnalitico entity set on the global Web API
 * configuration. Start builds a model by convention, puts a containment routing convention ahead
 * of the default conventions and maps the route under its own name and prefix, so it has to run
 * during application startup, before requests arrive.
 */
using System.Web.Http;
using Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber;
using Beltaro.DataService;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmFinConsultaConsultaAnaliticaContaReceberODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
            // Inserting at index 0 makes the containment convention the first one consulted when
            // an OData path is resolved.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmFinConsultaConsultaAnaliticaContaReceberFeed"));
            
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmFinConsultaConsultaAnaliticaContaReceberODataRoute", "BeltaroAdmFinConsultaConsultaAnaliticaContaReceberOData", GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<FinReceberAnalitico>("FinReceberAnalitico");

            return builder.GetEdmModel();
        }
    }
}
