/*
 * Exposes this module to MEF as a route registrar whose one member hands embedded-resource loading
 * to AssemblyResources.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;

namespace Beltaro.Operacional.Loja.Apoio.BV.SPA.App_Start {

  /// <summary>
  /// MEF discovers the class through this export, and the importer reads the metadata; nothing here
  /// reads it.
  /// </summary>
  [Export(typeof(IRouteRegistrar))]
  [ExportMetadata("Order", 1)]
  [ExportMetadata("ModuleName", "beltaro-operacional-loja-apoio-bv-spaservices")]
  [ExportMetadata("ModuleId", "0315ddd5-b8b4-49fa-a5a3-ef1fedcc4d8b")]
  [ExportMetadata("ShellVersion", "6.0.0.28060")]
  public class ModuleConfig : IRouteRegistrar {

    /// <summary>
    /// Explicit implementation, so callers reach it only through an IRouteRegistrar reference.
    /// </summary>
    Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName) {
      return AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");
    }

  }

}
