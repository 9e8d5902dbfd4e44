/*
 * Makes this module discoverable through MEF as an IRouteRegistrar carrying order and module
 * metadata, and serves its embedded resources by handing the module's runtime type and name to the
 * shared resource loader.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;

namespace Beltaro.Adm.CadastroBase.BV.SPA.App_Start
{
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-adm-cadastrobase-bv-spaservices")]
    [ExportMetadata("ModuleId", "ba9ebc4e-689c-41d9-afda-8b74181ea549")]
    [ExportMetadata("ShellVersion", "6.0.0.28060")]
    public class ModuleConfig : IRouteRegistrar
    {
        /// <summary>
        /// Explicit interface implementation, so this method can be called only through an
        /// IRouteRegistrar reference.
        /// </summary>
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
        {
            return AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
        }
    }
}
