/*
 * Exposes the module to a MEF host as an IRouteRegistrar and hands its embedded-file lookup to
 * AssemblyResources.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;

namespace Beltaro.Adm.Fin.Consulta.BV.SPA.App_Start
{
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-adm-fin-consulta-bv-spaservices")]
    [ExportMetadata("ModuleId", "62a5e2ab-ca6d-4bd1-b168-e0454b0e40fb")]
    [ExportMetadata("ShellVersion", "6.0.0.14612")]
    public class ModuleConfig : IRouteRegistrar
    {
        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// IRouteRegistrar reference.
        /// </summary>
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
        {
            // GetType() returns the runtime type, so a derived class would pass its own type
            // rather than ModuleConfig.
            return AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
        }
    }
}
