/*
 * Exposes this module to a MEF-composing host as a route registrar and returns the resources
 * embedded in its assembly, keyed by string.
 */
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace Beltaro.Operacional.Estoque.BV.SPA.App_Start
{
    /// <summary>
    /// The host reads these metadata keys through MEF, not this class.
    /// </summary>
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-operacional-estoque-bv-spaservices")]
    [ExportMetadata("ModuleId", "d2819076-25ab-423b-a664-58dad13a62a9")]
    [ExportMetadata("ShellVersion", "6.0.0.28060")]
    public class ModuleConfig : IRouteRegistrar
    {
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
        {
            // GetType() uses the runtime type, so a subclass would load its own assembly's
            // resources.
            return AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
        }
    }
}
