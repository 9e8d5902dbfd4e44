/*
 * Exposes this module to a MEF container as an IRouteRegistrar whose only member hands back the
 * assembly's embedded files, keyed by string.
 */
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace Beltaro.Opl.Estoque.Inventario.BV.SPA.App_Start
{
    /// <summary>
    /// Each ExportMetadata pair is attached to this export and can be read by an importer without
    /// creating the class.
    /// </summary>
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-opl-estoque-inventario-bv-spaservices")]
    [ExportMetadata("ModuleId", "bd237814-aa37-4f76-a272-7c402d348db4")]
    [ExportMetadata("ShellVersion", "6.0.0.14612")]
	public class ModuleConfig : IRouteRegistrar
    {
        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through an
        /// IRouteRegistrar reference.
        /// </summary>
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
        {
            return AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
        }
    }
}
