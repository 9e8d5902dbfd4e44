/*
 * Exposes this module to MEF composition as an IRouteRegistrar tagged with order and module
 * metadata, and returns its embedded resources by delegating to AssemblyResources with the module
 * name and "~".
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Beltaro.CadastroBase.BV.SPA.App_Start;
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;

namespace Beltaro.CadastroBase.BV.SPA.App_Start
{
	[Export(typeof(IRouteRegistrar))]
	[ExportMetadata("Order", 1)]
	[ExportMetadata("ModuleName", "beltaro-cadastrobase-bv-spaservices")]
	[ExportMetadata("ModuleId", "c2674a74-70ab-46c4-85e1-468fdebcc92e")]
	[ExportMetadata("ShellVersion", "6.0.0.14612")]
	public class ModuleConfig : IRouteRegistrar
	{
		/// <summary>
		/// This is an explicit interface implementation, so it can only be called through an
		/// IRouteRegistrar reference.
		/// </summary>
		Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
		{
			return AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
		}
	}
}
