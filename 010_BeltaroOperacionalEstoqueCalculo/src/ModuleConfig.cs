/*
 * Exposes this module to MEF composition as an IRouteRegistrar, returning its embedded resource
 * files when an importer calls LoadEmbeddedResources.
 */
using Beltaro.Internet.Application.Framework.Web;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Beltaro.Internet.Application.Framework.Classes;

namespace Beltaro.Operacional.Estoque.Calculo.BV.SPA.App_Start
{
    /// <summary>
    /// These metadata values are not read by this class; they are available to code that imports
    /// the export.
    /// </summary>
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-operacional-estoque-calculo-bv-spaservices")]
    [ExportMetadata("ModuleId", "771a4b58-e1e4-4400-a704-41f058369b64")]
    [ExportMetadata("ShellVersion", "6.0.0.28060")]
    public class ModuleConfig : IRouteRegistrar
    {
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
        {
            // this.GetType() returns the runtime type, so a subclass would pass its own type here.
            return AssemblyResources.LoadEmbeddedResources(this.GetType(), moduleName, "~");
        }
    }
}
