// Stand-in for the Breeze server library (Breeze.WebApi2), not served by any registry: marks a Web API 2 controller as
// a Breeze endpoint: Json.NET output with Breeze's settings, and the client's query options applied to IQueryable
// results.
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using Breeze.ContextProvider.JsonNet;
using Breeze.Core;

namespace Breeze.WebApi2
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class BreezeControllerAttribute : ActionFilterAttribute, IControllerConfiguration
    {
        public void Initialize(HttpControllerSettings controllerSettings, HttpControllerDescriptor controllerDescriptor)
        {
            var formatters = controllerSettings.Formatters;
            foreach (var formatter in formatters.OfType<JsonMediaTypeFormatter>().ToList())
                formatters.Remove(formatter);
            formatters.Insert(0, new JsonMediaTypeFormatter { SerializerSettings = BreezeJsonSettings.Create() });
        }

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            if (!(actionExecutedContext.Response?.Content is ObjectContent content) || !(content.Value is IQueryable queryable))
                return;
            var options = QueryOptions.Parse(actionExecutedContext.Request.GetQueryNameValuePairs());
            if (options.IsEmpty)
                return;
            var result = options.Apply(queryable);
            actionExecutedContext.Response.Content = new ObjectContent(result.GetType(), result, content.Formatter, content.Headers.ContentType);
        }
    }
}
