/*
 * Exposes this module to a MEF composition container as an IRouteRegistrar with order, name and id
 * metadata, and serves the module's embedded resources by delegating to AssemblyResources with
 * this class's type.
 */
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Web;
using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Caixa.BV.SPA.App_Start {
    [System.ComponentModel.Composition.Export(typeof(IRouteRegistrar))]
    [System.ComponentModel.Composition.ExportMetadata("Order", (Object)1)]
    [System.ComponentModel.Composition.ExportMetadata("ModuleName", (Object)"beltaro-operacional-loja-caixa-bv-spaservices")]
    [System.ComponentModel.Composition.ExportMetadata("ModuleId", (Object)"6e6c5160-ea0f-48a6-b233-12c277349432")]
    [System.ComponentModel.Composition.ExportMetadata("ShellVersion", (Object)"6.0.0.28060")]

    public class ModuleConfig : IRouteRegistrar {
        /// <summary>
        /// Explicit interface implementation, so callers reach it only through an IRouteRegistrar
        /// reference; GetType() passes the runtime type, which a subclass would change.
        /// </summary>
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(string moduleName) => AssemblyResources.LoadEmbeddedResources(GetType(), moduleName, "~");

    }

}
