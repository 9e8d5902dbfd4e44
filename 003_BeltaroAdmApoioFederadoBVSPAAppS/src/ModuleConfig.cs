/*
 * Exposes this module to a MEF host as an IRouteRegistrar whose only work is handing back the
 * files embedded in its assembly, keyed by name.
 */
using Beltaro.Internet.Application.Framework.Classes;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Beltaro.Internet.Application.Framework.Web;

namespace Beltaro.Adm.Apoio.Federado.BV.SPA.App_Start
{
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-adm-apoio-federado-bv-spaservices")]
    [ExportMetadata("ModuleId", "f85770d2-f311-4c96-a575-c128a127bd45")]
    [ExportMetadata("ShellVersion", "6.0.0.28060")]
    public class ModuleConfig : IRouteRegistrar
    {
        /// <summary>
        /// Explicit implementation, so callers reach it only through an IRouteRegistrar reference.
        /// </summary>
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
        {
            // GetType() ties the lookup to this class's assembly.
            return AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
        }
    }
}
