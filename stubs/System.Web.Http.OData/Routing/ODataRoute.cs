// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData.Routing), not served by any registry: the route
// that MapODataServiceRoute adds (~/prefix/{*odataPath}) and its constraint, which parses the OData path and lets
// the routing conventions pick the controller.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http.OData.Routing.Conventions;
using System.Web.Http.Routing;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;

namespace System.Web.Http.OData.Routing
{
    public class ODataRoute : HttpRoute
    {
        internal const string ODataPathParameter = "odataPath";

        public ODataRoute(string routePrefix, ODataPathRouteConstraint pathConstraint)
            : base(string.IsNullOrEmpty(routePrefix) ? "{*" + ODataPathParameter + "}" : routePrefix + "/{*" + ODataPathParameter + "}",
                   new HttpRouteValueDictionary(),
                   new HttpRouteValueDictionary { { "ODataConstraint", pathConstraint } },
                   new HttpRouteValueDictionary())
        {
            RoutePrefix = routePrefix;
            PathRouteConstraint = pathConstraint;
        }

        public string RoutePrefix { get; private set; }
        public ODataPathRouteConstraint PathRouteConstraint { get; private set; }
    }

    public class ODataPathRouteConstraint : IHttpRouteConstraint
    {
        public ODataPathRouteConstraint(IODataPathHandler pathHandler, IEdmModel model, string routeName, IEnumerable<IODataRoutingConvention> routingConventions)
        {
            if (pathHandler == null)
                throw new ArgumentNullException("pathHandler");
            if (model == null)
                throw new ArgumentNullException("model");
            PathHandler = pathHandler;
            EdmModel = model;
            RouteName = routeName;
            // A null list falls back to the default conventions here, and a null routeName is
            // kept; the library's constructor throws ArgumentNullException for a null routeName or
            // routingConventions.
            RoutingConventions = (routingConventions ?? ODataRoutingConventions.CreateDefault()).ToList();
        }

        public IODataPathHandler PathHandler { get; private set; }
        public IEdmModel EdmModel { get; private set; }
        public string RouteName { get; private set; }
        public IList<IODataRoutingConvention> RoutingConventions { get; private set; }
        internal string RoutePrefix { get; set; }

        public virtual bool Match(HttpRequestMessage request, IHttpRoute route, string parameterName, IDictionary<string, object> values, HttpRouteDirection routeDirection)
        {
            if (routeDirection != HttpRouteDirection.UriResolution)
                return true;
            object rawPath;
            values.TryGetValue(ODataRoute.ODataPathParameter, out rawPath);
            ODataPath path;
            try
            {
                path = PathHandler.Parse(EdmModel, rawPath as string ?? "");
            }
            catch (ODataException)
            {
                return false;
            }
            foreach (var convention in RoutingConventions)
            {
                var controller = convention.SelectController(path, request);
                if (controller == null)
                    continue;
                values["controller"] = controller;
                var properties = ODataRequestProperties.Get(request);
                properties.Path = path;
                properties.Model = EdmModel;
                properties.RouteName = RouteName;
                properties.RoutePrefix = RoutePrefix;
                properties.RoutingConventions = RoutingConventions;
                return true;
            }
            return false;
        }
    }

    /// <summary>What the OData route found out about a request, kept in the request's properties.</summary>
    internal sealed class ODataRequestProperties
    {
        const string Key = "System.Web.Http.OData.RequestProperties";

        public ODataPath Path;
        public IEdmModel Model;
        public string RouteName;
        public string RoutePrefix;
        public IList<IODataRoutingConvention> RoutingConventions;

        public static ODataRequestProperties Get(HttpRequestMessage request)
        {
            object value;
            if (!request.Properties.TryGetValue(Key, out value))
                request.Properties[Key] = value = new ODataRequestProperties();
            return (ODataRequestProperties)value;
        }

        public static ODataRequestProperties Find(HttpRequestMessage request)
        {
            object value;
            return request != null && request.Properties.TryGetValue(Key, out value) ? (ODataRequestProperties)value : null;
        }
    }
}
