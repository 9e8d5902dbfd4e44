// Beltaro framework (Beltaro.DataService), missing from the first commit: the OData routing convention of the
// "...Feed" controllers, which serve every entity set of their OData route from one controller.
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;

namespace Beltaro.DataService
{
    /// <summary>
    /// Sends every path of the route to one controller and picks its GET actions by name:
    /// <c>~/Set</c> → <c>GetSet</c>; <c>~/Set(k)</c> → <c>GetSetById(key0, ...)</c> (else <c>GetSet</c>);
    /// <c>~/Set(k)/Nav</c> → <c>GetSet__TargetType(key0, navigation)</c> (else <c>GetSet__Nav</c>);
    /// <c>~/Name(...)</c> that is no entity set → the action <c>Name</c>.
    /// </summary>
    public class ODataContainmentRoutingConvention : IODataRoutingConvention
    {
        readonly string _controllerName;

        public ODataContainmentRoutingConvention(string controllerName)
        {
            if (string.IsNullOrEmpty(controllerName))
                throw new ArgumentNullException("controllerName");
            _controllerName = controllerName.EndsWith("Controller", StringComparison.Ordinal)
                ? controllerName.Substring(0, controllerName.Length - "Controller".Length)
                : controllerName;
        }

        public string SelectController(ODataPath odataPath, HttpRequestMessage request)
        {
            return odataPath.Segments.Count == 0 ? null : _controllerName;
        }

        public string SelectAction(ODataPath odataPath, HttpControllerContext controllerContext, ILookup<string, HttpActionDescriptor> actionMap)
        {
            if (controllerContext.Request.Method != HttpMethod.Get)
                return null;
            var segments = odataPath.Segments;
            var set = odataPath.EntitySet;
            string action;
            switch (odataPath.PathTemplate)
            {
                case "~/entityset":
                    return First(actionMap, "Get" + set.Name);
                case "~/entityset/key":
                    action = First(actionMap, "Get" + set.Name + "ById", "Get" + set.Name);
                    if (action != null)
                        AddKeys(controllerContext, (KeyValuePathSegment)segments[1]);
                    return action;
                case "~/entityset/key/navigation":
                    var navigation = ((NavigationPathSegment)segments[2]).NavigationProperty;
                    action = First(actionMap, "Get" + set.Name + "__" + navigation.ToEntityType.Name, "Get" + set.Name + "__" + navigation.Name);
                    if (action != null)
                    {
                        AddKeys(controllerContext, (KeyValuePathSegment)segments[1]);
                        controllerContext.RouteData.Values["navigation"] = navigation.Name;
                    }
                    return action;
                case "~/unresolved":
                    var name = ((UnresolvedPathSegment)segments[0]).SegmentValue;
                    var parenthesis = name.IndexOf('(');
                    return First(actionMap, parenthesis > 0 ? name.Substring(0, parenthesis) : name);
            }
            return null;
        }

        static string First(ILookup<string, HttpActionDescriptor> actionMap, params string[] names)
        {
            return names.FirstOrDefault(actionMap.Contains);
        }

        /// <summary>Route values key (first key value) and key0, key1... for the action parameters.</summary>
        static void AddKeys(HttpControllerContext controllerContext, KeyValuePathSegment key)
        {
            var values = controllerContext.RouteData.Values;
            for (var i = 0; i < key.Values.Count; i++)
            {
                var value = key.Values[i].Value;
                var text = value is DateTime ? ((DateTime)value).ToString("o", CultureInfo.InvariantCulture)
                    : value is DateTimeOffset ? ((DateTimeOffset)value).ToString("o", CultureInfo.InvariantCulture)
                    : Convert.ToString(value, CultureInfo.InvariantCulture);
                if (i == 0)
                    values["key"] = text;
                values["key" + i.ToString(CultureInfo.InvariantCulture)] = text;
            }
        }
    }
}
