using System.Web.Http;
using System.Web.Http.ExceptionHandling;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Extensions;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Beltaro.Business.Tools;
using Beltaro.DataService;
using Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal;

namespace Beltaro.Opl.Artigo.BV.WebAPI.DS.App_Start
{
    /// <summary>
    /// Rotas OData do modelo BeltaroOplArtigoAgrupadorRegraLocal.
    /// </summary>
    /// <example>
    /// Adicione a chamada do método em GlobalConfiguration.Configure:
    /// <code source="..\Beltaro.DataService\App_Start\WebApiConfig.cs" region="BeltaroOplArtigoAgrupadorRegraLocal" lang="CS" title="Em BeltaroOplArtigoAgrupadorRegraLocalODataStart"/>
    /// </example>
    public static class BeltaroOplArtigoAgrupadorRegraLocalODataStart
    {
        /// <summary>
        /// Configura as rotas OData do modelo BeltaroOplArtigoAgrupadorRegraLocal
        /// </summary>
	    public static void Start()
	    {
            // Starts from the default conventions so ordinary entity-set and key routing keep
            // working.
            var routingConventions = ODataRoutingConventions.CreateDefault();
            // Inserted at index 0 so the containment convention gets first chance at each path and
            // routes it to the named feed controller.
            routingConventions.Insert(0, new ODataContainmentRoutingConvention("BeltaroOplArtigoAgrupadorRegraLocalFeed"));
            
		    // Route name and prefix must be unique across all Start methods, since each registers
		    // on the same global route table.
		    GlobalConfiguration.Configuration.Routes.MapODataServiceRoute(
			    "BeltaroOplArtigoAgrupadorRegraLocalODataRoute", 
			    "BeltaroOplArtigoAgrupadorRegraLocalOData",
			    GetEdmModel(),
			    new DefaultODataPathHandler(), routingConventions
		    );
	    }
        
        // Creates a model with multiple entity sets. 
        private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new ODataConventionModelBuilder();
            // Each entity set name must match the controller action names, or the conventions will
            // not find an action.
            builder.EntitySet<LcfAgrupadorRegraLocal>("LcfAgrupadorRegraLocal");
            builder.EntitySet<LcfAgrupadorRegraLocalPrd>("LcfAgrupadorRegraLocalPrd");
            builder.EntitySet<LcfAgrupadorRegraLocalPrdParentComposition>("LcfAgrupadorRegraLocalPrdParentComposition");

            return builder.GetEdmModel();
        }
    }
}
