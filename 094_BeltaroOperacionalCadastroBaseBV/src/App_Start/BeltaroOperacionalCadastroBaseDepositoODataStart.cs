/*
 * Adds an OData route at the BeltaroOperacionalCadastroBaseDepositoOData prefix after application
 * start, with a model that holds one StkDeposito entity set. WebActivatorEx invokes Start. Start
 * builds the convention list and calls GetEdmModel once, so the model stays fixed for the life of
 * the route.
 */
using System.Collections.Generic;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.CadastroBase.BV.Deposito;
using Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using System.Web.Http.OData.Builder;

[assembly: WebActivatorEx.PostApplicationStartMethod(typeof(BeltaroOperacionalCadastroBaseDepositoODataStart), "Start")]
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalCadastroBaseDepositoODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
			
			// Placed ahead of the default conventions, so it is consulted first when a request
			// path is matched to a controller.
			routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCadastroBaseDepositoFeed"));
            // Route names must be unique in the global route collection, so each start class uses
            // its own name and prefix.
            System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalCadastroBaseDepositoODataRoute",
                "BeltaroOperacionalCadastroBaseDepositoOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                routingConventions);
        }
        
        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            
builder.EntitySet<StkDeposito>("StkDeposito");
            return builder.GetEdmModel();
        }         
    }
}
