/*
 * Exposes the ManutencaoRegraLgpd OData endpoint by mapping a route on the global configuration.
 * Start builds the conventions, then maps them with the model from GetEdmModel and the default
 * path handler.
 */
using Beltaro.Adm.LGPD.BV.ManutencaoRegraLgpd;

namespace Beltaro.Adm.LGPD.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmLgpdManutencaoRegraLgpdODataStart
    {
        public static void Start()
        {

            var conventions = System.Web.Http.OData.Routing.Conventions.ODataRoutingConventions.CreateDefault();
            
	        // The containment convention is placed at the front so it is consulted before the
	        // default conventions.
	        conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmLgpdManutencaoRegraLgpdFeed"));
           
            System.Web.Http.OData.Extensions.HttpRouteCollectionExtensions.MapODataServiceRoute(System.Web.Http.GlobalConfiguration.Configuration.Routes, 
                "BeltaroAdmLgpdManutencaoRegraLgpdODataRoute",
                "BeltaroAdmLgpdManutencaoRegraLgpdOData",
                GetEdmModel(),
                new System.Web.Http.OData.Routing.DefaultODataPathHandler(),
                conventions);
	    }

	    private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new System.Web.Http.OData.Builder.ODataConventionModelBuilder();
                // This is the only entity set, and it uses EmptyFilterManutencaoLgpd rather than
                // EmptyFilter.
                builder.EntitySet<EmptyFilterManutencaoLgpd>("EmptyFilterManutencaoLgpd");

            return builder.GetEdmModel();
		}
	}
}
