/*
 * Exported through MEF as an IRouteRegistrar with order and module metadata, this class returns
 * the module's embedded files as a string-keyed dictionary.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;

namespace Beltaro.Adm.LGPD.BV.SPA.App_Start
{
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-adm-lgpd-bv-spaservices")]
    [ExportMetadata("ModuleId", "f8afcf66-5d0a-4805-b324-fab1a341816c")]
    [ExportMetadata("ShellVersion", "6.0.0.14612")]
    public class ModuleConfig : IRouteRegistrar
    {
        /// <summary>
        /// As an explicit interface implementation, this is callable only through an
        /// IRouteRegistrar reference.
        /// </summary>
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
        {

            // The runtime type, module name and "~" are handed to the shared loader.
            var result = AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");

            return result;
        }
    }
}
