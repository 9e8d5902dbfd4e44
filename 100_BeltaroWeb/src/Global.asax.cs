using System;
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
    }
}
