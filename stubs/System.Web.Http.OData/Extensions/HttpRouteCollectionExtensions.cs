// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData.Extensions), not served by any registry: maps an
// OData route.
using System.Collections.Generic;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;
using Microsoft.Data.Edm;

namespace System.Web.Http.OData.Extensions
{
    public static class HttpRouteCollectionExtensions
    {
        /// <summary>Adds the route <c>routePrefix/{*odataPath}</c>: the path is parsed against <paramref name="model"/>, and the
        /// routing conventions, in list order, pick the controller and (on an <see cref="ODataController"/>) the action.</summary>
        public static ODataRoute MapODataServiceRoute(this HttpRouteCollection routes, string routeName, string routePrefix, IEdmModel model,
            IODataPathHandler pathHandler, IEnumerable<IODataRoutingConvention> routingConventions)
        {
            if (routes == null)
                throw new ArgumentNullException("routes");
            var constraint = new ODataPathRouteConstraint(pathHandler, model, routeName, routingConventions) { RoutePrefix = routePrefix };
            var route = new ODataRoute(routePrefix, constraint);
            routes.Add(routeName, route);
            return route;
        }
    }
}
