using System.Web.Http;
using System.Web.Http.ExceptionHandling;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Opl.Artigo.BV.ManutencaoSKUFornecedor;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Rotas OData do modelo BeltaroOplArtigoManutencaoSKUFornecedor.
    /// </summary>
    /// <example>
    /// Adicione a chamada do método em GlobalConfiguration.Configure:
    /// <code source="..\Beltaro.DataService\App_Start\WebApiConfig.cs" region="BeltaroOplArtigoManutencaoSKUFornecedor" lang="CS" title="Em BeltaroOplArtigoManutencaoSKUFornecedorODataStart"/>
    /// </example>
    public static class BeltaroOplArtigoManutencaoSKUFornecedorODataStart
    {
        /// <summary>
        /// Configura as rotas OData do modelo BeltaroOplArtigoManutencaoSKUFornecedor
        /// </summary>
	    public static void Start()
	    {
            // Default conventions remain as a fallback.
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Inserted first so requests resolve to the named feed controller before any default
            // convention.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplArtigoManutencaoSKUFornecedorFeed"));
            
		    // Route name and prefix must stay unique on the global route table.
		    GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
			    "BeltaroOplArtigoManutencaoSKUFornecedorODataRoute", 
			    "BeltaroOplArtigoManutencaoSKUFornecedorOData",
			    GetEdmModel(),
			    new DefaultODataPathHandler(), routingConventions
		    );
	    }
        
        // Creates a model with multiple entity sets. 
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // PrdSkuFornecedor is also in the article model; separate EDM models per route keep
            // the names independent.
            builder.EntitySet<TbcFornecedor>("TbcFornecedor");
            builder.EntitySet<PrdSkuFornecedor>("PrdSkuFornecedor");
            builder.EntitySet<PrdSkuFornecedorParentComposition>("PrdSkuFornecedorParentComposition");

            return builder.GetEdmModel();
        }
    }
}
