// The store load's working folder (~/Database), created at the start when it is missing: the load writes its database
// files there and refuses to start a request without it (DatabaseWebAPIController.GenerateFullDatabase, GenerateAllChanges).
// Outside a hosted site (the routes composed in-process) there is no ~/ to map, and no request to serve; System.Web's
// hosting is not touched there (ASP.NET's host names the application's folder in the domain's ".appPath"), as Mono's
// then swaps the process's configuration for the machine's.
using System;
using System.IO;
using System.Web.Hosting;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.App_Start
{
    public static class DatabaseFolderStart
    {
        public static void Start()
        {
            if (AppDomain.CurrentDomain.GetData(".appPath") != null)
                Directory.CreateDirectory(HostingEnvironment.MapPath("~/Database"));
        }
    }
}
