/*
 * Exposes TbcRegiaoComercial as an OData entity set under the
 * BeltaroOperacionalCadastroBaseRegiaoComercialOData prefix, registered by WebActivatorEx after
 * the application starts. Start builds the ordered convention list and hands it to
 * MapODataServiceRoute together with the model from GetEdmModel and the default path handler.
 */
using System.Collections.Generic;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.DataService;
using Beltaro.Operacional.CadastroBase.BV.RegiaoComercial;
using Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;
using System.Web.Http.OData.Builder;

[assembly: WebActivatorEx.PostApplicationStartMethod(typeof(BeltaroOperacionalCadastroBaseRegiaoComercialODataStart), "Start")]
namespace Beltaro.Operacional.CadastroBase.BV.WebAPI.DS.App_Start
{
    public static class BeltaroOperacionalCadastroBaseRegiaoComercialODataStart
    {
        public static void Start()
        {
            IList<IODataRoutingConvention> routingConventions = ODataRoutingConventions.CreateDefault();
			
			// Inserting at the front rather than appending lets this convention act before the
			// default entity-set conventions see the request.
			routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOperacionalCadastroBaseRegiaoComercialFeed"));
            System.Web.Http.GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
                "BeltaroOperacionalCadastroBaseRegiaoComercialODataRoute",
                "BeltaroOperacionalCadastroBaseRegiaoComercialOData",
                GetEdmModel(),
                new DefaultODataPathHandler(),
                routingConventions);
        }
        
        private static IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            
// Clients reach this set at
// .../BeltaroOperacionalCadastroBaseRegiaoComercialOData/TbcRegiaoComercial.
builder.EntitySet<TbcRegiaoComercial>("TbcRegiaoComercial");
            return builder.GetEdmModel();
        }         
    }
}
