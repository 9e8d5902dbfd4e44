/*
 * Serves PrdClasseVariante, PrdClasseVarianteNivel and LjvLoteBancoLoja as OData entity sets under
 * the BeltaroOperacionalLojaCargaClasseVarianteOData prefix. Start creates a fresh default
 * convention list and puts this module's containment convention first. It then maps the route with
 * the model built by GetEdmModel.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.ClasseVariante;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaClasseVarianteODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaClasseVarianteFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaClasseVarianteODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaClasseVarianteOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // Each set name equals its class name, so
            // BeltaroOperacionalLojaCargaClasseVarianteOData/PrdClasseVariante resolves to this
            // set. Changing the string changes the URL that clients must use.
            builder.EntitySet<PrdClasseVariante>("PrdClasseVariante");
            builder.EntitySet<PrdClasseVarianteNivel>("PrdClasseVarianteNivel");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
