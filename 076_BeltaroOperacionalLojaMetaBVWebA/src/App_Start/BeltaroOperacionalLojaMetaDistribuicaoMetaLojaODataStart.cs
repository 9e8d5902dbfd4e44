/*
 * Maps an OData route for LjvMetaPeriodo, LjvMetaValor and LjvMetaValorParentComposition. It
 * follows the same steps as the other startup classes: default conventions with a containment
 * convention ahead of them, then the route with a freshly built model.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Loja.Meta.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaMetaDistribuicaoMetaLojaODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaMetaDistribuicaoMetaLojaFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaMetaDistribuicaoMetaLojaODataRoute", "BeltaroOperacionalLojaMetaDistribuicaoMetaLojaOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // Each set is named independently of the order it is added in. A type whose key the
            // builder cannot infer makes GetEdmModel fail when Start runs.
            builder.EntitySet<LjvMetaPeriodo>("LjvMetaPeriodo");
            builder.EntitySet<LjvMetaValor>("LjvMetaValor");
            builder.EntitySet<LjvMetaValorParentComposition>("LjvMetaValorParentComposition");

            return builder.GetEdmModel();
        }
    }
}
