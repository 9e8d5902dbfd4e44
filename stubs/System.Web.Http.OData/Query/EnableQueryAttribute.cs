// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData), not served by any registry: the action filter
// that applies the request's OData query options to the IQueryable / IEnumerable an action returns. On an
// ODataController reached through an OData route the result is written as an OData JSON feed (ODataController
// applies it to every action that has no such attribute of its own); elsewhere ($select / $expand then ignored)
// the narrowed result goes back to the response's own formatter.
using System.Collections;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Formatter;
using System.Web.Http.OData.Query;
using System.Web.Http.OData.Query.Validators;
using System.Web.Http.OData.Routing;
using Microsoft.Data.OData;

namespace System.Web.Http.OData
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class EnableQueryAttribute : ActionFilterAttribute
    {
        public EnableQueryAttribute()
        {
            AllowedQueryOptions = AllowedQueryOptions.Supported;
            MaxExpansionDepth = 2;
        }

        /// <summary>Most entities written per response; 0 = no limit. A cut result gets an odata.nextLink.</summary>
        public int PageSize { get; set; }

        public AllowedQueryOptions AllowedQueryOptions { get; set; }

        /// <summary>Deepest $expand allowed; 0 = no limit.</summary>
        public int MaxExpansionDepth { get; set; }

        internal virtual bool AppliesTo(HttpActionDescriptor action)
        {
            return true;
        }

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            var response = actionExecutedContext.Response;
            var content = response == null ? null : response.Content as ObjectContent;
            if (actionExecutedContext.Exception != null || content == null || !response.IsSuccessStatusCode || !AppliesTo(actionExecutedContext.ActionContext.ActionDescriptor))
                return;
            var elementType = ClrTypeInspector.GetElementType(content.ObjectType);
            if (elementType == null || content.Value is string)
                return;
            var request = actionExecutedContext.Request;
            var routed = ODataRequestProperties.Find(request);
            bool odata = actionExecutedContext.ActionContext.ControllerContext.Controller is ODataController && routed != null && routed.Path != null;
            try
            {
                var options = new ODataQueryOptions(request, elementType);
                ODataQueryValidator.Validate(options, AllowedQueryOptions, MaxExpansionDepth);
                if (!odata)
                {
                    if (content.Value != null)
                        response.Content = new ObjectContent(content.ObjectType, Apply(options, content.Value, elementType, content.ObjectType), content.Formatter, content.Headers.ContentType);
                    return;
                }
                long? count = null;
                bool truncated = false;
                var items = content.Value == null ? new System.Collections.Generic.List<object>() : options.Apply(AsQueryable(content.Value), PageSize, out count, out truncated);
                response.Content = ODataJsonWriter.WriteFeed(items, options.SelectExpand, MetadataUrl(request, routed, elementType), count,
                    truncated ? NextLink(request, (options.Skip ?? 0) + PageSize, options.Top == null ? (int?)null : options.Top.Value - PageSize) : null);
            }
            catch (ODataException e)
            {
                actionExecutedContext.Response = request.CreateResponse(HttpStatusCode.BadRequest);
                actionExecutedContext.Response.Content = odata ? ODataJsonWriter.WriteError(e.Message) : new StringContent(e.Message);
            }
        }

        static IQueryable AsQueryable(object value)
        {
            return value as IQueryable ?? Queryable.AsQueryable((IEnumerable)value);
        }

        static object Apply(ODataQueryOptions options, object value, Type elementType, Type declaredType)
        {
            long? count;
            bool truncated;
            var list = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(elementType));
            foreach (var item in options.Apply(AsQueryable(value), 0, out count, out truncated))
                list.Add(item);
            return declaredType.IsInstanceOfType(list) ? list : list.AsQueryable();
        }

        static string MetadataUrl(HttpRequestMessage request, ODataRequestProperties properties, Type elementType)
        {
            var path = request.RequestUri.AbsolutePath;
            var prefix = properties.RoutePrefix ?? "";
            int index = prefix.Length == 0 ? -1 : path.IndexOf("/" + prefix, StringComparison.OrdinalIgnoreCase);
            var root = request.RequestUri.GetLeftPart(UriPartial.Authority) + (index < 0 ? "" : path.Substring(0, index + 1 + prefix.Length));
            var template = properties.Path.PathTemplate;
            var set = template == "~/entityset" || template == "~/entityset/key" ? properties.Path.EntitySet.Name : elementType.Name;
            return root + "/$metadata#" + set;
        }

        static string NextLink(HttpRequestMessage request, int skip, int? top)
        {
            var pairs = request.GetQueryNameValuePairs().Where(p => p.Key != "$skip" && p.Key != "$top")
                .Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)).ToList();
            if (top != null)
                pairs.Add("$top=" + top.Value);
            pairs.Add("$skip=" + skip);
            return request.RequestUri.GetLeftPart(UriPartial.Path) + "?" + string.Join("&", pairs);
        }
    }

    /// <summary>The older name of <see cref="EnableQueryAttribute"/>.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class QueryableAttribute : EnableQueryAttribute
    {
    }

    /// <summary>Put on ODataController: applies the query options to actions that carry no EnableQuery / Queryable of their own.</summary>
    internal sealed class ODataDefaultQueryAttribute : EnableQueryAttribute
    {
        /// <summary>
        /// In the public library an ODataController's actions get query options applied only when
        /// they carry their own EnableQuery or Queryable attribute; in this stub every such action
        /// without one gets them applied through this attribute.
        /// </summary>
        internal override bool AppliesTo(HttpActionDescriptor action)
        {
            return action.GetCustomAttributes<EnableQueryAttribute>(true).Count == 0;
        }
    }
}
