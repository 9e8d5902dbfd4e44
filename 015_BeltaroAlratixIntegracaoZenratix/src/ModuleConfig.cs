/*
 * Registers this module with the host through MEF and hands the host the module's embedded
 * resources, keyed by name, when asked.
 */
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.Composition;
using Beltaro.Internet.Application.Framework.Web;
using Beltaro.Internet.Application.Framework.Classes;
using System.Web.Configuration;
using System.Web.Routing;


namespace Beltaro.Alratix.Integracao.Zenratix.BV.SPA.App_Start
{
    /// <summary>
    /// The host discovers this class through the MEF export, and the metadata values supply its
    /// order, name and id.
    /// </summary>
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-alratix-integracao-zenratix-bv-spaservices")]
    [ExportMetadata("ModuleId", "bf8efd06-6b8a-4121-b35d-8ecd80a18339")]
    [ExportMetadata("ShellVersion", "6.0.0.28060")]
    public class ModuleConfig : IRouteRegistrar
    {

        /// <summary>
        /// As an explicit interface implementation, this can only be called through an
        /// IRouteRegistrar reference.
        /// </summary>
        Dictionary<string, EmbeddedFile>  IRouteRegistrar.LoadEmbeddedResources(string moduleName)
        {
            // GetType() passes the runtime type of this instance.
            return AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
        }
    }
}
