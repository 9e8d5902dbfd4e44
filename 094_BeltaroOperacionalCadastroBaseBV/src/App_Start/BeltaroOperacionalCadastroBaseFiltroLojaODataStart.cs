/*
 * Publishes the LjvLovaFiltro type as an OData entity set at the
 * BeltaroOperacionalCadastroBaseFiltroLojaOData prefix, wired up by WebActivatorEx once the
 * application has started. Start prepares the conventions and maps the route, and GetEdmModel
 * supplies the model it is mapped with.
 */
using System.Collections.Generic;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.CadastroBase.BV.FiltroLoja;
using Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using System.Web.Http.OData.Builder;

[assembly: WebActivatorEx.PostApplicationStartMethod(typeof(BeltaroOperacionalCadastroBaseFiltroLojaODataStart), "Start")]
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalCadastroBaseFiltroLojaODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
			
			// The convention list is ordered and the first convention that picks an action wins,
			// so position 0 gives this one precedence over the defaults.
			routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCadastroBaseFiltroLojaFeed"));
            System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalCadastroBaseFiltroLojaODataRoute",
                "BeltaroOperacionalCadastroBaseFiltroLojaOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                routingConventions);
        }
        
        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            
// Requests to .../BeltaroOperacionalCadastroBaseFiltroLojaOData/LjvLovaFiltro address this set.
builder.EntitySet<LjvLovaFiltro>("LjvLovaFiltro");
            return builder.GetEdmModel();
        }         
    }
}
