/*
 * Registers the GestaoFinalidades OData endpoint on the global Web API route table. Start combines
 * the adjusted routing conventions with the model from GetEdmModel under one route name and URL
 * prefix.
 */
using Beltaro.Adm.LGPD.BV.GestaoFinalidades;

namespace Beltaro.Adm.LGPD.BV.WebAPI.DS.App_Start
{
    public static class BeltaroAdmLgpdGestaoFinalidadesODataStart
    {
        public static void Start()
        {

            var conventions = System.Web.Http.OData.Routing.Conventions.ODataRoutingConventions.CreateDefault();
            
	        // Index 0 puts this convention ahead of the defaults, which are tried in order, so it
	        // gets the first chance to choose an action.
	        conventions.Insert(0, new Beltaro.DataService.ODataContainmentRoutingConvention("BeltaroAdmLgpdGestaoFinalidadesFeed"));
           
            System.Web.Http.OData.Extensions.HttpRouteCollectionExtensions.MapODataServiceRoute(System.Web.Http.GlobalConfiguration.Configuration.Routes, 
                "BeltaroAdmLgpdGestaoFinalidadesODataRoute",
                "BeltaroAdmLgpdGestaoFinalidadesOData",
                GetEdmModel(),
                new System.Web.Http.OData.Routing.DefaultODataPathHandler(),
                conventions);
	    }

	    private static Microsoft.Data.Edm.IEdmModel GetEdmModel()
        {
            var builder = new System.Web.Http.OData.Builder.ODataConventionModelBuilder();
                // The model holds only this entity set.
                builder.EntitySet<EmptyFilter>("EmptyFilter");

            return builder.GetEdmModel();
		}
	}
}
