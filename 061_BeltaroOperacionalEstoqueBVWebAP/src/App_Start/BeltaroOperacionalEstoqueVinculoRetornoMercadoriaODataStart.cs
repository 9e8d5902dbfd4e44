/*
 * Exposes a second OData endpoint under the BeltaroOperacionalEstoqueVinculoRetornoMercadoriaOData
 * prefix, set up the same way as the romaneio endpoint: Start maps the model from GetEdmModel with
 * a containment convention placed first.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Estoque.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalEstoqueVinculoRetornoMercadoriaODataStart
    {
        public static void Start()
        {
            var routingConventions = ODataRoutingConventions.CreateDefault();
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalEstoqueVinculoRetornoMercadoriaFeed"));

            // The route name must not match any other mapped route, because the route collection
            // rejects a duplicate name, so calling Start twice would throw.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalEstoqueVinculoRetornoMercadoriaODataRoute", "BeltaroOperacionalEstoqueVinculoRetornoMercadoriaOData", GetEdmModel(), new DefaultODataPathHandler(), routingConventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // This model is built separately from the romaneio endpoint's, so StkRomaneio and
            // StkRomaneioItem are exposed here again, alongside four related sets.
            builder.EntitySet<StkRomaneio>("StkRomaneio");
			builder.EntitySet<StkRomaneioItem>("StkRomaneioItem");
			builder.EntitySet<StkRomaneioNotasRelacionadas>("StkRomaneioNotasRelacionadas");
			builder.EntitySet<StkRomaneioItemRelacao>("StkRomaneioItemRelacao");
			builder.EntitySet<StkRomaneioItemCriticas>("StkRomaneioItemCriticas");
			builder.EntitySet<StkRomaneioNotasRetornoDevolucao>("StkRomaneioNotasRetornoDevolucao");

            return builder.GetEdmModel();
        }
    }
}
