// The store load's working folder (~/Database), created at the start when it is missing: the load writes its database
// files there and refuses to start a request without it (DatabaseWebAPIController.GenerateFullDatabase, GenerateAllChanges).
using System.IO;
using System.Web.Hosting;

namespace Beltaro.Operacional.Loja.Carga.BV.WebAPI.App_Start
{
    public static class DatabaseFolderStart
    {
        public static void Start()
        {
            Directory.CreateDirectory(HostingEnvironment.MapPath("~/Database"));
        }
    }
}
