/*
 * Exposes this assembly to a MEF-composed host as an IRouteRegistrar, returning its embedded
 * resources keyed by name on request; order, module name and identifier travel as export metadata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Registration;
using System.ComponentModel.Composition;
using System.Web.Http.Controllers;
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Interfaces;
using Beltaro.Internet.Application.Framework.Web;
using System.Web.Mvc;
using System.Web.Http.Filters;
using System.Web.Http;

namespace Beltaro.Alratix.Estoque.Consulta.BV.SPA.App_Start
{
    /// <summary>
    /// MEF exports the class under the IRouteRegistrar contract, so importers find it by that type,
    /// not by its class name.
    /// </summary>
    [Export(typeof(IRouteRegistrar)), ExportMetadata("Order", 1)]
    [ExportMetadata("ModuleName", "beltaro-alratix-estoque-consulta-bv-spaservices")]
    [ExportMetadata("ModuleId", "723794e6-29bd-4bcd-a385-fee640090f35")]
    [ExportMetadata("ShellVersion", "6.0.0.28060")]
    public class ModuleConfig : IRouteRegistrar
    {
        /// <summary>
        /// Implemented explicitly, so it is callable only through an IRouteRegistrar reference.
        /// </summary>
        Dictionary<string, EmbeddedFile> IRouteRegistrar.LoadEmbeddedResources(String moduleName)
        {
            // GetType() gives the runtime type, so a subclass would load from its own assembly;
            // "~" is passed unchanged.
            return AssemblyResources.LoadEmbeddedResources(this.GetType(), moduleName , "~");
        }
    }
}
