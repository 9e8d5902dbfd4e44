using System;
using System.Collections.Generic;

namespace Beltaro.Internet.Application.Framework.Classes
{
    public static class AssemblyResources
    {
        /// <summary>
        /// Maps every manifest resource of <paramref name="type"/>'s assembly to the virtual path
        /// <c>root/moduleName/folder/file.ext</c>: the resource name less the assembly name, whose dots
        /// are folder separators but for the last one, which starts the extension.
        /// </summary>
        public static Dictionary<string, EmbeddedFile> LoadEmbeddedResources(Type type, string moduleName, string root)
        {
            var assembly = type.Assembly;
            var prefix = assembly.GetName().Name + ".";
            var files = new Dictionary<string, EmbeddedFile>(StringComparer.OrdinalIgnoreCase);
            foreach (var resourceName in assembly.GetManifestResourceNames())
            {
                var relative = resourceName.StartsWith(prefix, StringComparison.Ordinal) ? resourceName.Substring(prefix.Length) : resourceName;
                var extension = relative.LastIndexOf('.');
                var path = extension > 0 ? relative.Substring(0, extension).Replace('.', '/') + relative.Substring(extension) : relative;
                var fileName = path.Substring(path.LastIndexOf('/') + 1);
                files[root.TrimEnd('/') + "/" + moduleName + "/" + path] = new EmbeddedFile { Assembly = assembly, ResourceName = resourceName, FileName = fileName };
            }
            return files;
        }
    }
}
