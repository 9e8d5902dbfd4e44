/*
 * Exports this module to a MEF-composed host as a route registrar, with order, name, id and shell
 * metadata, and supplies the module's embedded resources when the host requests them.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Web.Routing;
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;

namespace Beltaro.Adm.NF.BV.SPA.App_Start
{
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-adm-nf-bv-spaservices")]
    [ExportMetadata("ModuleId", "f454f5f4-6006-43d6-b0ba-01e10e715ae4")]
    [ExportMetadata("ShellVersion", "6.0.0.28060")]
    public class ModuleConfig : IRouteRegistrar
    {
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
        {
            // Passes the runtime type and the "~" root path to the shared loader.
            return AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
        }
    }
}
