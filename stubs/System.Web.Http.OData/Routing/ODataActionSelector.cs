// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData.Routing), not served by any registry: on an OData
// controller, asks the route's routing conventions for the action name of an OData request, then lets Web API's
// own selector pick the overload that the route values and query string fit.
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;

namespace System.Web.Http.OData.Routing
{
    internal sealed class ODataActionSelector : IHttpActionSelector
    {
        readonly IHttpActionSelector inner;

        public ODataActionSelector(IHttpActionSelector inner)
        {
            this.inner = inner;
        }

        public HttpActionDescriptor SelectAction(HttpControllerContext controllerContext)
        {
            var properties = ODataRequestProperties.Find(controllerContext.Request);
            if (properties == null || properties.Path == null || controllerContext.RouteData.Values.ContainsKey("action"))
                return inner.SelectAction(controllerContext);
            var actionMap = inner.GetActionMapping(controllerContext.ControllerDescriptor);
            foreach (var convention in properties.RoutingConventions)
            {
                var actionName = convention.SelectAction(properties.Path, controllerContext, actionMap);
                if (actionName == null)
                    continue;
                controllerContext.RouteData.Values["action"] = actionName;
                return inner.SelectAction(controllerContext);
            }
            throw new HttpResponseException(controllerContext.Request.CreateErrorResponse(HttpStatusCode.NotFound,
                "No action on controller '" + controllerContext.ControllerDescriptor.ControllerName + "' serves the OData path '" + properties.Path + "'."));
        }

        public ILookup<string, HttpActionDescriptor> GetActionMapping(HttpControllerDescriptor controllerDescriptor)
        {
            return inner.GetActionMapping(controllerDescriptor);
        }
    }
}
