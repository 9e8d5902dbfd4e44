/*
 * Maps an OData route under the BeltaroOperacionalCompraSugestaoCompraOData prefix. Its model has
 * three entity sets, and a containment convention is checked ahead of the default ones.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.Compra.BV.SugestaoCompra;
using Beltaro.Operacional.Compra.BV.WebAPI.DS;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalCompraSugestaoCompraODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();

            // Placed first so it gets the first chance to select a controller and action for each
            // OData path; the default conventions only handle paths it leaves.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCompraSugestaoCompraFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalCompraSugestaoCompraODataRoute", "BeltaroOperacionalCompraSugestaoCompraOData", GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        private static IEdmModel GetEdmModel()
        {
            // The convention builder infers each entity's key and properties from the CLR types,
            // and GetEdmModel fails if a type has no key it can find.
            var builder = new ODataConventionModelBuilder();
            builder.EntitySet<StkLojaSortimento>("StkLojaSortimento");
            builder.EntitySet<StkLojaSortimentoSku>("StkLojaSortimentoSku");
            builder.EntitySet<StkLojaSortimentoSkuParentComposition>("StkLojaSortimentoSkuParentComposition");

            return builder.GetEdmModel();
        }
    }
}
