/*
 * Maps an OData route under the BeltaroOperacionalCompraSugestaoComprasOData prefix, with a model
 * of two entity sets and the containment convention ahead of the defaults. Its route name and
 * prefix differ from the SugestaoCompra route only by the trailing s, so the two can be registered
 * side by side.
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
using Beltaro.Operacional.Compra.BV.SugestaoCompras;
using Beltaro.Operacional.Compra.BV.WebAPI.DS;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Compra.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalCompraSugestaoComprasODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();

            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCompraSugestaoComprasFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalCompraSugestaoComprasODataRoute", "BeltaroOperacionalCompraSugestaoComprasOData", GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // The set name is the URL segment, so
            // BeltaroOperacionalCompraSugestaoComprasOData/SkuFiltro reaches the SkuFiltro set.
            builder.EntitySet<StkLojaSortimentoSku>("StkLojaSortimentoSku");
            builder.EntitySet<SkuFiltro>("SkuFiltro");

            return builder.GetEdmModel();
        }
    }
}
