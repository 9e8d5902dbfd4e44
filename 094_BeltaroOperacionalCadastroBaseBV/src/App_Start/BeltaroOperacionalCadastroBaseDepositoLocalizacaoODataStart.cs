/*
 * Registers, once the web application has started, an OData endpoint under the
 * BeltaroOperacionalCadastroBaseDepositoLocalizacaoOData prefix that exposes a single
 * StkLocalizacao entity set. WebActivatorEx calls Start through the assembly attribute; Start
 * assembles the routing conventions, then maps the route with the model returned by GetEdmModel.
 */
using System.Collections.Generic;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.CadastroBase.BV.DepositoLocalizacao;
using Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using System.Web.Http.OData.Builder;

[assembly: WebActivatorEx.PostApplicationStartMethod(typeof(BeltaroOperacionalCadastroBaseDepositoLocalizacaoODataStart), "Start")]
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalCadastroBaseDepositoLocalizacaoODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
			
			// Index 0 makes this convention the first one asked to select a controller and action,
			// and the default conventions after it still handle whatever it leaves unmatched.
			routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCadastroBaseDepositoLocalizacaoFeed"));
            System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalCadastroBaseDepositoLocalizacaoODataRoute",
                "BeltaroOperacionalCadastroBaseDepositoLocalizacaoOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                routingConventions);
        }
        
        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            
// The set name becomes the URL segment after the prefix, so a request to
// .../BeltaroOperacionalCadastroBaseDepositoLocalizacaoOData/StkLocalizacao reaches this set.
builder.EntitySet<StkLocalizacao>("StkLocalizacao");
            return builder.GetEdmModel();
        }         
    }
}
