/*
 * Exposes a single entity set through its own OData route. Start registers the route with the
 * containment convention first in line, and GetEdmModel supplies a model holding one set.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Operacional.Loja.Apoio.BV.OperacaoVendaGE;
using Beltaro.DataService;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioOperacaoVendaGEODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioOperacaoVendaGEFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioOperacaoVendaGEODataRoute", "BeltaroOperacionalLojaApoioOperacaoVendaGEOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // When the containment convention does not claim a request, the default entity-set
            // convention sends a path such as
            // BeltaroOperacionalLojaApoioOperacaoVendaGEOData/LjvOperacaoVendaLoja to a controller
            // named after this set.
            builder.EntitySet<LjvOperacaoVendaLoja>("LjvOperacaoVendaLoja");

            return builder.GetEdmModel();
        }

    }
}
