/*
 * Exposes the module to a MEF-composing host through its export metadata and hands back the
 * embedded resources found for the given module name, as embedded files keyed by string.
 */
using Beltaro.Internet.Application.Framework.Web;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using Beltaro.Internet.Application.Framework.Classes;

namespace Beltaro.Operacional.ArtigoPreco.BV.SPA.App_Start
{
    [Export(typeof(IRouteRegistrar))]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-operacional-artigopreco-bv-spaservices")]	
    [ExportMetadata("ModuleId", "5218ae3d-9c7e-440f-a9a4-5e6b1d2b5e8b")]
    [ExportMetadata("ShellVersion", "6.0.0.28060")]
    public class ModuleConfig : IRouteRegistrar
    {	
		Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
		{
		   // GetType() yields the runtime type, so a derived class would pass its own type here
		   // rather than ModuleConfig.
		   return AssemblyResources.LoadEmbeddedResources(this.GetType(), moduleName, "~");
		}
	}
}
