/*
 * Maps the GestaoLGPD OData endpoint into the global route table. The conventions, the path
 * handler and the model from GetEdmModel are bound under a fixed route name and URL prefix.
 */
using Beltaro.Adm.LGPD.BV.GestaoLGPD;

namespace Beltaro.Adm.LGPD.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmLgpdGestaoLGPDODataStart
    {
        public static void Start()
        {

            var conventions = System.Web.Http.OData.Routing.Conventions.ODataRoutingConventions.CreateDefault();
            
	        // Inserting first gives the containment convention priority over every default
	        // convention for this route only.
	        conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmLgpdGestaoLGPDFeed"));
           
            // Route names must be unique in the collection, so Start is meant to run once.
            System.Web.Http.OData.Extensions.HttpRouteCollectionExtensions.MapODataServiceRoute(System.Web.Http.GlobalConfiguration.Configuration.Routes, 
                "BeltaroAdmLgpdGestaoLGPDODataRoute",
                "BeltaroAdmLgpdGestaoLGPDOData",
                GetEdmModel(),
                new System.Web.Http.OData.Routing.DefaultODataPathHandler(),
                conventions);
	    }

	    private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new System.Web.Http.OData.Builder.ODataConventionModelBuilder();
                // This single entity set defines the EDM model.
                builder.EntitySet<EmptyFilter>("EmptyFilter");

            return builder.GetEdmModel();
		}
	}
}
