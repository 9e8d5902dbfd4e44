/*
 * Maps, after application start, an OData route at the
 * BeltaroOperacionalCadastroBaseTerminalLojaOData prefix whose model holds LjvLoja, LjvTerminal
 * and LjvTerminalParentComposition. These three sets also appear in the Loja route, but here they
 * sit under a separate prefix with a separate model. WebActivatorEx calls Start, and Start pulls
 * the model from GetEdmModel while mapping.
 */
using System.Collections.Generic;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.CadastroBase.BV.TerminalLoja;
using Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using System.Web.Http.OData.Builder;

[assembly: WebActivatorEx.PostApplicationStartMethod(typeof(BeltaroOperacionalCadastroBaseTerminalLojaODataStart), "Start")]
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalCadastroBaseTerminalLojaODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
			
			// Taking index 0 lets this convention answer requests on this route before the default
			// conventions do.
			routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCadastroBaseTerminalLojaFeed"));
            System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalCadastroBaseTerminalLojaODataRoute",
                "BeltaroOperacionalCadastroBaseTerminalLojaOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                routingConventions);
        }
        
        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            
builder.EntitySet<LjvLoja>("LjvLoja");
            
// Each set registered here can be addressed from the route prefix, e.g.
// .../BeltaroOperacionalCadastroBaseTerminalLojaOData/LjvTerminal.
builder.EntitySet<LjvTerminal>("LjvTerminal");
            
builder.EntitySet<LjvTerminalParentComposition>("LjvTerminalParentComposition");
            return builder.GetEdmModel();
        }         
    }
}
