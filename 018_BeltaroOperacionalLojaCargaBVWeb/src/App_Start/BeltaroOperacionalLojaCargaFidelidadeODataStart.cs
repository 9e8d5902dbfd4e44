/*
 * Serves four entity sets under the BeltaroOperacionalLojaCargaFidelidadeOData prefix: three
 * LjvFidelidade types and LjvLoteBancoLoja. Start registers one route that combines a prepared
 * convention list with the model returned by GetEdmModel.
 */
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Carga.BV.Fidelidade;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaCargaFidelidadeODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaCargaFidelidadeFeed"));
            // DefaultODataPathHandler parses the part of the URL after the prefix into OData
            // segments against this route's model. Only the set names declared in GetEdmModel can
            // therefore be addressed here.
            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                routeName: "BeltaroOperacionalLojaCargaFidelidadeODataRoute",
                routePrefix: "BeltaroOperacionalLojaCargaFidelidadeOData",
                model: GetEdmModel(),
                pathHandler: new DefaultODataPathHandler(),
                routingConventions: conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            ODataConventionModelBuilder builder = new ODataConventionModelBuilder();
            // Registration order within the builder only affects the order the sets appear in the
            // model. Each set is named after its class.
            builder.EntitySet<LjvFidelidadeOperacaoVenda>("LjvFidelidadeOperacaoVenda");
            builder.EntitySet<LjvFidelidadePrograma>("LjvFidelidadePrograma");
            builder.EntitySet<LjvLoteBancoLoja>("LjvLoteBancoLoja");
            builder.EntitySet<LjvFidelidadeProgramaMensagem>("LjvFidelidadeProgramaMensagem");
            return builder.GetEdmModel();
        }
    }
}
