/*
 * Exposes the module to MEF as an IRouteRegistrar with order, name, id and shell-version metadata,
 * and hands over its embedded files through AssemblyResources.
 */
using System.ComponentModel.Composition;
using System.Web;
using System.Web.Hosting;
using System.Web.Routing;
using Beltaro.Internet.Application.Framework.Core;
using Beltaro.Internet.Application.Framework.Web;
using Beltaro.Internet.Application.Framework.Web.Core.Core;
using Beltaro.Operacional.CadastroBase.BV.SPA.App_Start;
using System.Collections.Generic;
using Beltaro.Internet.Application.Framework.Classes;

namespace Beltaro.Operacional.CadastroBase.BV.SPA.App_Start
{
	[Export(typeof(IRouteRegistrar))]
	[ExportMetadata("Order", 1)]
	[ExportMetadata("ModuleName", "beltaro-operacional-cadastrobase-bv-spaservices")]
	[ExportMetadata("ModuleId", "b062934a-3f16-47a0-bcd5-f8b80ee7cb15")]
	[ExportMetadata("ShellVersion", "6.0.0.14612")]
	public class ModuleConfig : IRouteRegistrar
	{
		/// <summary>
		/// Explicit implementation, so it is reachable only through an IRouteRegistrar reference.
		/// </summary>
		Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName)
		{
			// GetType gives the runtime type, so a subclass would make this look in its own
			// assembly.
			return AssemblyResources.LoadEmbeddedResources(this.GetType(), moduleName, "~");
		}
	}
}
