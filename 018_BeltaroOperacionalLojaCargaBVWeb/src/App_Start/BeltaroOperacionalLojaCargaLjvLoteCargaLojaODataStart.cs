/*
 * Builds an OData model of six entity sets, LjvLoteBancoLoja and five related LjvLoteBancoLoja
 * types, and serves it at the BeltaroOperacionalLojaCargaLjvLoteCargaLojaOData prefix. Start
 * registers the route on the global configuration once, using the conventions it prepares and the
 * model from GetEdmModel.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaLjvLoteCargaLojaODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaLjvLoteCargaLojaFeed"));
            // The route keeps the model built at this call for all later requests. The route name
            // must remain unique among the application's routes.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaLjvLoteCargaLojaODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaLjvLoteCargaLojaOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // A client reads this set at
            // BeltaroOperacionalLojaCargaLjvLoteCargaLojaOData/LjvLoteBancoLoja. Each set below
            // follows the same rule of set name equals class name.
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            builder.EntitySet<LjvLoteBancoLojaArquivo>("LjvLoteBancoLojaArquivo");
            builder.EntitySet<LjvLoteBancoLojaConfig>("LjvLoteBancoLojaConfig");
            builder.EntitySet<LjvLoteBancoLojaArquivoStep>("LjvLoteBancoLojaArquivoStep");
            // Every set name must be unique within one model. The longer names here are simply
            // distinct strings that become URL segments unchanged.
            builder.EntitySet<LjvLoteBancoLojaArquivoStepParentComposition>("LjvLoteBancoLojaArquivoStepParentComposition");
            builder.EntitySet<LjvLoteBancoLojaUpload>("LjvLoteBancoLojaUpload");
            return builder.GetEdmModel();
        }
    }
}
