/*
 * Registers the OData endpoint for the article model. Start builds a routing-convention list with
 * the containment convention first, asks GetEdmModel for a newly built entity model, and maps both
 * under one route name and URL prefix in the global Web API route table. No state is kept between
 * calls. Start has to run during Web API configuration, before requests arrive, so that the route
 * exists when they are matched.
 */
using System.Web.Http;
using System.Web.Http.ExceptionHandling;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Opl.Artigo.BV.Artigo;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Rotas OData do modelo BeltaroOplArtigoArtigo.
    /// </summary>
    /// <example>
    /// Adicione a chamada do método em GlobalConfiguration.Configure:
    /// <code source="..\Beltaro.DataService\App_Start\WebApiConfig.cs" region="BeltaroOplArtigoArtigo" lang="CS" title="Em BeltaroOplArtigoArtigoODataStart"/>
    /// </example>
    public static class BeltaroOplArtigoArtigoODataStart
    {
        /// <summary>
        /// Configura as rotas OData do modelo BeltaroOplArtigoArtigo
        /// </summary>
	    public static void Start()
	    {
            // Starts from the standard OData conventions so that plain entity-set, key and
            // navigation URLs still resolve to controller actions.
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Putting this convention at index 0 makes it the first one consulted for each
            // request, ahead of the defaults. Its argument is the name of a feed controller
            // without the "Controller" suffix.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplArtigoArtigoFeed"));
            
		    // The "BeltaroOplArtigoArtigoOData" prefix is the URL segment clients use for this
		    // model.
		    GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
			    "BeltaroOplArtigoArtigoODataRoute", 
			    "BeltaroOplArtigoArtigoOData",
			    GetEdmModel(),
			    new DefaultODataPathHandler(), routingConventions
		    );
	    }
        
        // Creates a model with multiple entity sets. 
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            // The convention builder infers each entity's key, properties and navigation links
            // from its CLR type. Each name passed to EntitySet becomes the URL segment after the
            // route prefix, for example BeltaroOplArtigoArtigoOData/PrdArtigo.
            var builder = new ODataConventionModelBuilder();
            // Each set's name is the same as its type name. Renaming one here changes its URL and
            // must match the feed controller's action names.
            builder.EntitySet<PrdArtigo>("PrdArtigo");
            builder.EntitySet<PrdArtigoBandeira>("PrdArtigoBandeira");
            // Most entity types are registered next to a matching ParentComposition type, giving
            // each of them a second entity set.
            builder.EntitySet<PrdArtigoBandeiraParentComposition>("PrdArtigoBandeiraParentComposition");
            builder.EntitySet<PrdArtigoCanalVenda>("PrdArtigoCanalVenda");
            builder.EntitySet<PrdArtigoCanalVendaParentComposition>("PrdArtigoCanalVendaParentComposition");
            builder.EntitySet<PrdArtigoAtributo>("PrdArtigoAtributo");
            builder.EntitySet<PrdArtigoAtributoParentComposition>("PrdArtigoAtributoParentComposition");
            builder.EntitySet<PrdArtigoVarianteValor1>("PrdArtigoVarianteValor1");
            builder.EntitySet<PrdArtigoVarianteValor1ParentComposition>("PrdArtigoVarianteValor1ParentComposition");
            builder.EntitySet<PrdArtigoVarianteValor2>("PrdArtigoVarianteValor2");
            builder.EntitySet<PrdArtigoVarianteValor2ParentComposition>("PrdArtigoVarianteValor2ParentComposition");
            builder.EntitySet<PrdArtigoVarianteValor3>("PrdArtigoVarianteValor3");
            builder.EntitySet<PrdArtigoVarianteValor3ParentComposition>("PrdArtigoVarianteValor3ParentComposition");
            builder.EntitySet<PrdArtigoVarianteValor4>("PrdArtigoVarianteValor4");
            builder.EntitySet<PrdArtigoVarianteValor4ParentComposition>("PrdArtigoVarianteValor4ParentComposition");
            builder.EntitySet<PrdSkuProduto>("PrdSkuProduto");
            builder.EntitySet<PrdSkuProdutoParentComposition>("PrdSkuProdutoParentComposition");
            // PrdArtigoSearch and PrdArtigo are the only registrations here that have no
            // ParentComposition counterpart.
            builder.EntitySet<PrdArtigoSearch>("PrdArtigoSearch");
            builder.EntitySet<WPrdArtigoGrade>("WPrdArtigoGrade");
            builder.EntitySet<WPrdArtigoGradeParentComposition>("WPrdArtigoGradeParentComposition");
            builder.EntitySet<PrdGrade>("PrdGrade");
            builder.EntitySet<PrdGradeParentComposition>("PrdGradeParentComposition");
            builder.EntitySet<PrdArtigoVarianteValorGrade>("PrdArtigoVarianteValorGrade");
            builder.EntitySet<PrdArtigoVarianteValorGradeParentComposition>("PrdArtigoVarianteValorGradeParentComposition");
            builder.EntitySet<PrdSkuCodigoBarra>("PrdSkuCodigoBarra");
            builder.EntitySet<PrdSkuCodigoBarraParentComposition>("PrdSkuCodigoBarraParentComposition");
            builder.EntitySet<PrdSkuFornecedor>("PrdSkuFornecedor");
            builder.EntitySet<PrdSkuFornecedorParentComposition>("PrdSkuFornecedorParentComposition");
            builder.EntitySet<PrdSkuCest>("PrdSkuCest");
            builder.EntitySet<PrdSkuCestParentComposition>("PrdSkuCestParentComposition");

            // Builds the model from all thirty registrations. The route keeps this model for as
            // long as it exists.
            return builder.GetEdmModel();
        }
    }
}
