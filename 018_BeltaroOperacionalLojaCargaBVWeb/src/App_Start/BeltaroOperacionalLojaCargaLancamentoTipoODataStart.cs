/*
 * Sets up the OData endpoint for LjvLancamentoTipo and LjvLoteBancoLoja at the
 * BeltaroOperacionalLojaCargaLancamentoTipoOData prefix. Start builds the route from a prepared
 * convention list and the model built by GetEdmModel.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.LancamentoTipo;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaLancamentoTipoODataStart
    {
        public static void Start()
        {
            // CreateDefault yields a new mutable list. Inserting into it below alters only the
            // conventions of this route.
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaLancamentoTipoFeed"));
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaLancamentoTipoODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaLancamentoTipoOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // Each entity type is inferred from its class when the model is built. Property
            // changes in LjvLancamentoTipo therefore show up in this route's metadata.
            builder.EntitySet<LjvLancamentoTipo>("LjvLancamentoTipo");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            return builder.GetEdmModel();
        }
    }
}
