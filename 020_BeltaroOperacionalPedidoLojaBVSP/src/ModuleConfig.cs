/*
 * Makes this module available to a host that uses MEF composition, as an IRouteRegistrar that
 * returns the module's embedded resources when the host asks for them.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;

namespace Beltaro.Operacional.PedidoLoja.BV.SPA.App_Start
{
    #region ModuleConfig
	/// <summary>
	/// MEF discovers this class through the Export attribute and offers the ExportMetadata entries
	/// to importers as its metadata.
	/// </summary>
	[Export(typeof(IRouteRegistrar))]
    [ExportMetadata("ModuleName", "beltaro-operacional-pedidoloja-bv-spaservices")]
    [ExportMetadata("ModuleId", "8261d0a2-729e-4dce-9dfd-978d3ac04e3b")]
    [ExportMetadata("Order", 1)]
    [ExportMetadata("ShellVersion", "6.0.0.28060")]
    public class ModuleConfig : IRouteRegistrar
    {
              Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
        {
            return AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
        }
    }
    #endregion
}
