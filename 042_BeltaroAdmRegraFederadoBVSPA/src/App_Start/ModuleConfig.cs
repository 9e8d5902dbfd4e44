/*
 * Registers the module with MEF as an IRouteRegistrar, tagged with order, module name, id and
 * shell version metadata, and passes loading of its embedded resources to AssemblyResources.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;

namespace Beltaro.Adm.Regra.Federado.BV.SPA.App_Start
{
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-adm-regra-federado-bv-spaservices")]
    [ExportMetadata("ModuleId", "4c5dcbde-8b2b-446f-bf8d-ba22f8b36521")]
    [ExportMetadata("ShellVersion", "6.0.0.14612")]
    public class ModuleConfig : IRouteRegistrar
    {
        /// <summary>
        /// Explicit interface implementation, so it can only be called through an IRouteRegistrar
        /// reference.
        /// </summary>
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
        {
            return AssemblyResources.LoadEmbeddedResources(this.GetType(), moduleName, "~");
        }


    }
}
