using System;
using System.Runtime.Remoting.Messaging;
using System.Web;
using System.Web.Http;
using System.Web.Routing;

namespace Beltaro.Web
{
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            GlobalConfiguration.Configure(config => Startup.Configure(config, RouteTable.Routes, HttpRuntime.BinDirectory));
        }

        /// <summary>
        /// IIS's ASP.NET gives the code after an await, on another thread, the request's HttpContext.Current again; Mono's
        /// System.Web keeps it per thread only (its CallContext slot "c"). Put in the logical call context too, it goes
        /// with the request's awaits, and the user, and with it the tenant, of the request is still known there.
        /// </summary>
        protected void Application_PreRequestHandlerExecute(object sender, EventArgs e)
        {
            CallContext.LogicalSetData("c", Context);
        }
    }
}
