/*
 * Registers the OData service for cancellation reasons. Its model has three sets:
 * LjvMotivoCancelamento, LjvMotivoCancelamentoBandeira and the matching ParentComposition set.
 * Start orders the routing conventions with the custom one first, then maps the route using
 * GetEdmModel. Because the route name is fixed, Start must run only once per application.
 */
using Beltaro.DataService;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Collections.Generic;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Builder;
using Beltaro.Operacional.Loja.Apoio.BV.MotivoCancelamentoAtendimento;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Being first in the list, this convention is consulted before any default convention.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoODataRoute", "BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // Each name here becomes a URL segment, for example
            // ~/BeltaroOperacionalLojaApoioMotivoCancelamentoAtendimentoOData/LjvMotivoCancelamento.
            builder.EntitySet<MotivoCancelamentoAtendimento.LjvMotivoCancelamento>("LjvMotivoCancelamento");
            builder.EntitySet<MotivoCancelamentoAtendimento.LjvMotivoCancelamentoBandeira>("LjvMotivoCancelamentoBandeira");
            builder.EntitySet<MotivoCancelamentoAtendimento.LjvMotivoCancelamentoBandeiraParentComposition>("LjvMotivoCancelamentoBandeiraParentComposition");

            return builder.GetEdmModel();
        }
    }
}
