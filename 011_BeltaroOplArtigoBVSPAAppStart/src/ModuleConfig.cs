namespace Beltaro.Opl.Artigo.BV.SPA.App_Start {
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using Beltaro.Internet.Application.Framework.Classes;
	using Beltaro.Internet.Application.Framework.Web;

	/// <summary>
	/// The special class for setup a Module, containing the method to Load all Embedded Resources.
	/// This Export contains the Metadata of your Module. Every Metadata need to be populated.
	/// </summary>
	[Export(typeof(IRouteRegistrar))]
	[ExportMetadata("Order", 1)]
	[ExportMetadata("ModuleName", "beltaro-opl-artigo-bv-spaservices")]
	[ExportMetadata("ModuleId", "b2d2c4b5-6a55-4273-9697-9f57a83e1f97")]
	[ExportMetadata("ShellVersion", "6.0.0.14612")]
	public class ModuleConfig : IRouteRegistrar {
		/// <summary>
		/// Load all Embedded Resources from your Module.
		/// </summary>
		/// <param name="moduleName">Your Module Name. Ex.: beltaro-opl-artigo</param>
		/// <returns>Dictionary with Embedded Files</returns>
		Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName) {
			// GetType() gives the runtime type, so if a subclass is exported in place of this
			// class, resources come from that subclass's assembly. The "~" argument and moduleName
			// are passed through unchanged, so the moduleName the host passes in is used, not the
			// ModuleName export metadata.
			return AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
		}
	}
}
