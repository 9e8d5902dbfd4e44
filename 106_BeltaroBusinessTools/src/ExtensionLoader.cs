// Beltaro framework (Beltaro.Business.Tools), missing from the first commit: loads a module's optional extension
// assembly (customer plug-ins composed with MEF).
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Beltaro.Business.Tools
{
    public static class ExtensionLoader
    {
        /// <summary>A catalog with the extension assembly found next to <paramref name="assembly"/> or in the application's bin; empty when absent.</summary>
        public static AggregateCatalog LoadUserExtension(Assembly assembly, string extensionFileName, Dictionary<string, string> headers = null)
        {
            var catalog = new AggregateCatalog();
            var folders = new[]
            {
                string.IsNullOrEmpty(assembly.Location) ? null : Path.GetDirectoryName(assembly.Location),
                AppDomain.CurrentDomain.RelativeSearchPath,
                AppDomain.CurrentDomain.BaseDirectory
            };
            var path = folders.Where(f => !string.IsNullOrEmpty(f))
                .Select(f => Path.Combine(f, extensionFileName))
                .FirstOrDefault(File.Exists);
            if (path != null)
                catalog.Catalogs.Add(new AssemblyCatalog(Assembly.LoadFrom(path)));
            return catalog;
        }
    }
}
