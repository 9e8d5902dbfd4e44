/*
 * Sets up the OData endpoint at the BeltaroOperacionalCadastroBaseLojaOData prefix after
 * application start. Its model carries seven entity sets: LjvLoja, LjvTerminal, LjvLojaAtributo
 * and LjvLojaHorario, plus a ParentComposition set matching each of the last three. WebActivatorEx
 * calls Start, which orders the routing conventions and maps the route using GetEdmModel.
 */
using System.Collections.Generic;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.CadastroBase.BV.Loja;
using Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using System.Web.Http.OData.Builder;

[assembly: WebActivatorEx.PostApplicationStartMethod(typeof(BeltaroOperacionalCadastroBaseLojaODataStart), "Start")]
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalCadastroBaseLojaODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
			
			// At index 0 this convention is consulted before every default convention.
			routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCadastroBaseLojaFeed"));
            System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalCadastroBaseLojaODataRoute",
                "BeltaroOperacionalCadastroBaseLojaOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                routingConventions);
        }
        
        private static IEdmModel GetEdmModel()
        {
            // All sets go into one builder, so they share one model and one route. The names
            // passed below are the URL segments clients use.
            var builder = new ODataConventionModelBuilder();
            
builder.EntitySet<LjvLoja>("LjvLoja");
            
builder.EntitySet<LjvTerminal>("LjvTerminal");
            
// Each ParentComposition type gets its own entity set, placed beside the set whose name it
// extends.
builder.EntitySet<LjvTerminalParentComposition>("LjvTerminalParentComposition");
            
builder.EntitySet<LjvLojaAtributo>("LjvLojaAtributo");
            
builder.EntitySet<LjvLojaAtributoParentComposition>("LjvLojaAtributoParentComposition");
            
builder.EntitySet<LjvLojaHorario>("LjvLojaHorario");
            
builder.EntitySet<LjvLojaHorarioParentComposition>("LjvLojaHorarioParentComposition");
            // The TerminalLoja model registers the same first three sets, but each route carries
            // its own model, so the repeated names do not clash.
            return builder.GetEdmModel();
        }         
    }
}
