// The store load's working folder (~/Database), created at the start when it is missing: the load writes its database
// files there and refuses to start a request without it (DatabaseWebAPIController.GenerateFullDatabase, GenerateAllChanges).
// Outside a hosted site (the routes composed in-process) there is no ~/ to map, and no request to serve.
using System.IO;
using System.Web.Hosting;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.App_Start
{
    public static class DatabaseFolderStart
    {
        public static void Start()
        {
            if (HostingEnvironment.IsHosted)
                Directory.CreateDirectory(HostingEnvironment.MapPath("~/Database"));
        }
    }
}
