/*
 * Exposes the Ecf entity sets, LjvEcf, LjvEcfConfig and its ParentComposition set, through one
 * OData route. Start configures the convention order, then registers the route with the model from
 * GetEdmModel. A second call would reuse the route name and be rejected.
 */
using Beltaro.DataService;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using System.Collections.Generic;
using Microsoft.Data.Edm;
using System.Web.Http.OData.Builder;
using Beltaro.Operacional.Loja.Apoio.BV.Ecf;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioEcfODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            // The custom convention goes first so it can claim a request before the default
            // conventions.
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioEcfFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioEcfODataRoute", "BeltaroOperacionalLojaApoioEcfOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            builder.EntitySet<Ecf.LjvEcf>("LjvEcf");
            // Sample path: ~/BeltaroOperacionalLojaApoioEcfOData/LjvEcfConfig.
            builder.EntitySet<Ecf.LjvEcfConfig>("LjvEcfConfig");
            builder.EntitySet<Ecf.LjvEcfConfigParentComposition>("LjvEcfConfigParentComposition");

            return builder.GetEdmModel();
        }
    }
}
