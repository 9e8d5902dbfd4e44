using System.Web.Http;
using System.Web.Http.ExceptionHandling;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Opl.Artigo.BV.InativacaoSKULoja;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Rotas OData do modelo BeltaroOplArtigoInativacaoSKULoja.
    /// </summary>
    /// <example>
    /// Adicione a chamada do método em GlobalConfiguration.Configure:
    /// <code source="..\Beltaro.DataService\App_Start\WebApiConfig.cs" region="BeltaroOplArtigoInativacaoSKULoja" lang="CS" title="Em BeltaroOplArtigoInativacaoSKULojaODataStart"/>
    /// </example>
    public static class BeltaroOplArtigoInativacaoSKULojaODataStart
    {
        /// <summary>
        /// Configura as rotas OData do modelo BeltaroOplArtigoInativacaoSKULoja
        /// </summary>
	    public static void Start()
	    {
            // Default conventions still route plain entity-set requests.
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // At index 0 the containment convention is evaluated before the defaults.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplArtigoInativacaoSKULojaFeed"));
            
		    // Name and prefix must not collide with the other models' routes on the shared route
		    // table.
		    GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
			    "BeltaroOplArtigoInativacaoSKULojaODataRoute", 
			    "BeltaroOplArtigoInativacaoSKULojaOData",
			    GetEdmModel(),
			    new DefaultODataPathHandler(), routingConventions
		    );
	    }
        
        // Creates a model with multiple entity sets. 
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // Entity set names must match the action names in the feed controller for routing to
            // resolve.
            builder.EntitySet<LjvLoja>("LjvLoja");
            builder.EntitySet<PrdSkuLoja>("PrdSkuLoja");
            builder.EntitySet<PrdSkuLojaParentComposition>("PrdSkuLojaParentComposition");

            return builder.GetEdmModel();
        }
    }
}
