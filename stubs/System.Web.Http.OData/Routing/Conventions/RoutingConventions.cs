// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData.Routing.Conventions), not served by any registry:
// the routing conventions that map a parsed OData path to a controller and an action.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Web.Http.Controllers;

namespace System.Web.Http.OData.Routing.Conventions
{
    public interface IODataRoutingConvention
    {
        /// <summary>The controller name (without the "Controller" suffix) for the path, or null when this convention does not apply.</summary>
        string SelectController(ODataPath odataPath, HttpRequestMessage request);

        /// <summary>The action name for the path, or null; may add route values (key, navigation...) for the action's parameters.</summary>
        string SelectAction(ODataPath odataPath, HttpControllerContext controllerContext, ILookup<string, HttpActionDescriptor> actionMap);
    }

    public static class ODataRoutingConventions
    {
        /// <summary>A new list (callers insert their own conventions in front) with the entity set convention.</summary>
        public static IList<IODataRoutingConvention> CreateDefault()
        {
            return new List<IODataRoutingConvention> { new EntitySetRoutingConvention() };
        }

        internal static string Match(ILookup<string, HttpActionDescriptor> actionMap, params string[] names)
        {
            return names.FirstOrDefault(n => actionMap.Contains(n));
        }

        /// <summary>Route values <c>key</c> (first key value) and <c>key0</c>, <c>key1</c>... for the action parameters.</summary>
        internal static void AddKeyValues(HttpControllerContext controllerContext, KeyValuePathSegment key)
        {
            var values = controllerContext.RouteData.Values;
            for (int i = 0; i < key.Values.Count; i++)
            {
                var text = ToRouteValue(key.Values[i].Value);
                if (i == 0)
                    values["key"] = text;
                values["key" + i.ToString(CultureInfo.InvariantCulture)] = text;
            }
        }

        static string ToRouteValue(object value)
        {
            if (value is DateTime)
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            if (value is DateTimeOffset)
                return ((DateTimeOffset)value).ToString("o", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Controller named after the entity set; actions Get / Get{EntitySet}, Post / Post{EntityType},
    /// Get / Get{EntityType}, Put, Patch, Delete (+ {EntityType}) by key, and Get{Navigation}From{EntityType} / Get{Navigation}.</summary>
    public class EntitySetRoutingConvention : IODataRoutingConvention
    {
        public virtual string SelectController(ODataPath odataPath, HttpRequestMessage request)
        {
            var entitySet = odataPath.Segments.FirstOrDefault() as EntitySetPathSegment;
            return entitySet == null ? null : entitySet.EntitySetName;
        }

        public virtual string SelectAction(ODataPath odataPath, HttpControllerContext controllerContext, ILookup<string, HttpActionDescriptor> actionMap)
        {
            var set = odataPath.EntitySet;
            if (set == null)
                return null;
            string typeName = set.ElementType.Name, method = controllerContext.Request.Method.Method.ToUpperInvariant();
            switch (odataPath.PathTemplate)
            {
                case "~/entityset":
                    if (method == "GET")
                        return ODataRoutingConventions.Match(actionMap, "Get" + set.Name, "Get");
                    if (method == "POST")
                        return ODataRoutingConventions.Match(actionMap, "Post" + typeName, "Post");
                    return null;
                case "~/entityset/key":
                    string prefix = method == "MERGE" ? "Patch" : method.Substring(0, 1) + method.Substring(1).ToLowerInvariant();
                    if (method != "GET" && method != "PUT" && method != "PATCH" && method != "MERGE" && method != "DELETE")
                        return null;
                    var action = ODataRoutingConventions.Match(actionMap, prefix + typeName, prefix);
                    if (action != null)
                        ODataRoutingConventions.AddKeyValues(controllerContext, (KeyValuePathSegment)odataPath.Segments[1]);
                    return action;
                case "~/entityset/key/navigation":
                    if (method != "GET")
                        return null;
                    var navigation = ((NavigationPathSegment)odataPath.Segments[2]).NavigationPropertyName;
                    var navigationAction = ODataRoutingConventions.Match(actionMap, "Get" + navigation + "From" + typeName, "Get" + navigation);
                    if (navigationAction != null)
                        ODataRoutingConventions.AddKeyValues(controllerContext, (KeyValuePathSegment)odataPath.Segments[1]);
                    return navigationAction;
            }
            return null;
        }
    }
}
