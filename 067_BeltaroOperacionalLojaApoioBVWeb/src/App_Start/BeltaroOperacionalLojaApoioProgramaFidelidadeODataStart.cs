/*
 * Configures an OData endpoint at startup. It uses a convention list headed by the containment
 * convention for this area's feed name, a route with its own name and prefix, and a three-set
 * model from GetEdmModel.
 */
using System.Web.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade;
using Microsoft.Data.Edm;

namespace Beltaro.Operacional.Loja.Apoio.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalLojaApoioProgramaFidelidadeODataStart
    {
        public static void Start()
        {
            var conventions = ODataRoutingConventions.CreateDefault();
            conventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalLojaApoioProgramaFidelidadeFeed"));

            GlobalConfiguration.Configuration.Routes.MapODataServiceRoute("BeltaroOperacionalLojaApoioProgramaFidelidadeODataRoute", "BeltaroOperacionalLojaApoioProgramaFidelidadeOData", GetEdmModel(), new DefaultODataPathHandler(), conventions);
        }

        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();

            // Each EntitySet call names the set as it appears in the URL, for example
            // BeltaroOperacionalLojaApoioProgramaFidelidadeOData/LjvFidelidadePrograma. Renaming
            // the string changes both the public path and the controller that the default
            // conventions look for.
            builder.EntitySet<LjvFidelidadePrograma>("LjvFidelidadePrograma");
            builder.EntitySet<LjvFidelidadeProgramaMensagem>("LjvFidelidadeProgramaMensagem");
            builder.EntitySet<LjvFidelidadeProgramaMensagemParentComposition>("LjvFidelidadeProgramaMensagemParentComposition");

            return builder.GetEdmModel();
        }

    }
}
