using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using Beltaro.Internet.Application.Framework.Classes;
using Beltaro.Internet.Application.Framework.Interfaces;
using Beltaro.Internet.Application.Framework.Web;

namespace Beltaro.Internet.Application.Framework.Core
{
    /// <summary>A composed module: its export metadata and the files it serves.</summary>
    public class LoadedModule
    {
        public IRouteRegistrarMetadata Metadata { get; set; }

        public Dictionary<string, EmbeddedFile> Files { get; set; }
    }

    public static class ModuleComposer
    {
        /// <summary>
        /// Loads every assembly in <paramref name="binPath"/>, composes the <see cref="IRouteRegistrar"/>
        /// exports in their declared order and loads each one's embedded files under its module name.
        /// </summary>
        public static IList<LoadedModule> Compose(string binPath)
        {
            var catalog = new AggregateCatalog();
            foreach (var file in Directory.GetFiles(binPath, "*.dll"))
            {
                Assembly assembly;
                try
                {
                    assembly = Assembly.LoadFrom(file);
                }
                catch (BadImageFormatException)
                {
                    continue; // native libraries beside the managed ones
                }
                if (assembly.GetReferencedAssemblies().Any(a => a.Name == typeof(IRouteRegistrar).Assembly.GetName().Name))
                    catalog.Catalogs.Add(new AssemblyCatalog(assembly));
            }
            var container = new CompositionContainer(catalog);
            return container.GetExports<IRouteRegistrar, IRouteRegistrarMetadata>()
                .OrderBy(e => e.Metadata.Order).ThenBy(e => e.Metadata.ModuleName, StringComparer.Ordinal)
                .Select(e => new LoadedModule { Metadata = e.Metadata, Files = e.Value.LoadEmbeddedResources(e.Metadata.ModuleName) })
                .ToList();
        }
    }
}
