/*
 * Registers the OData endpoint for the barcode sequence model. Start puts the containment
 * convention ahead of the default conventions and maps a route whose model comes from GetEdmModel.
 * It must run once during Web API configuration.
 */
using System.Web.Http;
using System.Web.Http.ExceptionHandling;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Rotas OData do modelo BeltaroOplArtigoTipoSequencialCodigoBarra.
    /// </summary>
    /// <example>
    /// Adicione a chamada do método em GlobalConfiguration.Configure:
    /// <code source="..\Beltaro.DataService\App_Start\WebApiConfig.cs" region="BeltaroOplArtigoTipoSequencialCodigoBarra" lang="CS" title="Em BeltaroOplArtigoTipoSequencialCodigoBarraODataStart"/>
    /// </example>
    public static class BeltaroOplArtigoTipoSequencialCodigoBarraODataStart
    {
        /// <summary>
        /// Configura as rotas OData do modelo BeltaroOplArtigoTipoSequencialCodigoBarra
        /// </summary>
	    public static void Start()
	    {
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // The argument matches the BeltaroOplArtigoTipoSequencialCodigoBarraFeedController
            // class without its "Controller" suffix, so renaming that controller means changing
            // this string as well.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplArtigoTipoSequencialCodigoBarraFeed"));
            
		    GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
			    "BeltaroOplArtigoTipoSequencialCodigoBarraODataRoute", 
			    "BeltaroOplArtigoTipoSequencialCodigoBarraOData",
			    GetEdmModel(),
			    new DefaultODataPathHandler(), routingConventions
		    );
	    }
        
        // Creates a model with multiple entity sets. 
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // These three set names must match the Get action names in the feed controller, for
            // example GetTbcSequencialCodigoBarra.
            builder.EntitySet<TbcSequencialCodigoBarra>("TbcSequencialCodigoBarra");
            builder.EntitySet<TbcSequencialCodigoBarraParentComposition>("TbcSequencialCodigoBarraParentComposition");
            // TbcTipoSequencialCodigoBarra has no ParentComposition set.
            builder.EntitySet<TbcTipoSequencialCodigoBarra>("TbcTipoSequencialCodigoBarra");

            return builder.GetEdmModel();
        }
    }
}
