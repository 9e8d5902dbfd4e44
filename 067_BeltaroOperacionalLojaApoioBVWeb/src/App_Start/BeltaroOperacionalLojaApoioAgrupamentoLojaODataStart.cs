/*
 * Publishes the LjvLojaAgrupamento entity set as its own OData service. Start prepares the
 * convention list, with the custom convention at its head, and maps the route with the EDM model
 * from GetEdmModel. It should run once, since mapping the same route name again is rejected by the
 * route collection.
 */
using Beltaro.DataService;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Collections.Generic;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Builder;
using Beltaro.Operacional.Loja.Apoio.BV.AgrupamentoLoja;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioAgrupamentoLojaODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // Placed before the default conventions so it gets the first chance to choose the
            // action for each request.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioAgrupamentoLojaFeed"));

            // The prefix "BeltaroOperacionalLojaApoioAgrupamentoLojaOData" is the first URL
            // segment for every request to this model.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioAgrupamentoLojaODataRoute", "BeltaroOperacionalLojaApoioAgrupamentoLojaOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // The set name becomes the URL segment after the prefix, for example
            // ~/BeltaroOperacionalLojaApoioAgrupamentoLojaOData/LjvLojaAgrupamento.
            builder.EntitySet<AgrupamentoLoja.LjvLojaAgrupamento>("LjvLojaAgrupamento");

            return builder.GetEdmModel();
        }
    }
}
