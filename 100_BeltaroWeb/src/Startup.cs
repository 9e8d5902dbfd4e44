using System.Collections.Generic;
using System.Web.Http;
using System.Web.Routing;
using Beltaro.Internet.Application.Framework.Core;
using Beltaro.Internet.Application.Framework.Web.Core.Core;

namespace Beltaro.Web
{
    /// <summary>The program's start: composes the modules found in bin/ and maps what they serve.</summary>
    public static class Startup
    {
        public static IList<LoadedModule> Modules { get; private set; }

        public static void Configure(HttpConfiguration config, RouteCollection routes, string binPath)
        {
            Modules = ModuleComposer.Compose(binPath);
            foreach (var module in Modules)
                foreach (var file in module.Files)
                    routes.Add(new Route(file.Key.TrimStart('~', '/'), new EmbeddedFileRouteHandler(file.Value)));
            config.MapHttpAttributeRoutes();
        }
    }
}
