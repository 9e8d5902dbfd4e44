// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData), not served by any registry: the base class of
// the OData feed controllers. Its actions are picked by the OData route's routing conventions, and what they
// return (IQueryable) gets the request's query options applied and is written as an OData JSON feed.
using System.Web.Http.Controllers;
using System.Web.Http.OData.Routing;

namespace System.Web.Http.OData
{
    [ODataControllerConfiguration]
    [ODataDefaultQuery]
    public abstract class ODataController : ApiController
    {
    }

    /// <summary>Puts the OData action selector in front of Web API's own for OData controllers.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    internal sealed class ODataControllerConfigurationAttribute : Attribute, IControllerConfiguration
    {
        public void Initialize(HttpControllerSettings controllerSettings, HttpControllerDescriptor controllerDescriptor)
        {
            controllerSettings.Services.Replace(typeof(IHttpActionSelector), new ODataActionSelector(controllerSettings.Services.GetActionSelector()));
        }
    }
}
