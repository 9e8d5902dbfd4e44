/*
 * Publishes FinMovimentacaoFinanceiraPagar through OData on the global Web API configuration.
 * Start takes the default routing conventions and places a containment convention before them. It
 * then maps the route with the model that GetEdmModel builds from the entity type by convention,
 * so it must be called once during startup.
 */
using System.Web.Http;
using Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraPagar;
using Beltaro.DataService;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Collections.Generic;

namespace Beltaro.Adm.Fin.Consulta.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarFeed"));
            
            // DefaultODataPathHandler parses incoming URLs against the model returned by
            // GetEdmModel, which is built at this call.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarODataRoute", "BeltaroAdmFinConsultaConsultaMovimentacaoFinanceiraPagarOData", GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<FinMovimentacaoFinanceiraPagar>("FinMovimentacaoFinanceiraPagar");

            return builder.GetEdmModel();
        }
    }
}
