/*
 * Publishes a route registrar through MEF so a host can discover it and request embedded
 * resources, returned as a string-keyed dictionary of files.
 */
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace Beltaro.Operacional.Compra.BV.SPA.App_Start
{
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-operacional-compra-bv-spaservices")]
    [ExportMetadata("ModuleId", "2411ecef-97a5-4ba3-b184-ff86a99129ab")]
    [ExportMetadata("ShellVersion", "6.0.0.28060")]
    public class ModuleConfig : IRouteRegistrar
    {
        /// <summary>
        /// Implemented explicitly, so callers reach it only through an IRouteRegistrar reference.
        /// </summary>
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
        {
            // GetType() passes the runtime type, which differs from ModuleConfig only when a
            // subclass is used.
            return AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
        }
    }
}
