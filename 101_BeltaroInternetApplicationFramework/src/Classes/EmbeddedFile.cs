using System.IO;
using System.Reflection;

namespace Beltaro.Internet.Application.Framework.Classes
{
    /// <summary>A web file embedded in a module assembly as a manifest resource.</summary>
    public class EmbeddedFile
    {
        public Assembly Assembly { get; set; }

        public string ResourceName { get; set; }

        public string FileName { get; set; }

        public Stream Open()
        {
            return Assembly.GetManifestResourceStream(ResourceName);
        }
    }
}
