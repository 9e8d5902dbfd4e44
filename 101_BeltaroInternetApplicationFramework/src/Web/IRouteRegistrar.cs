using System.Collections.Generic;
using Beltaro.Internet.Application.Framework.Classes;

namespace Beltaro.Internet.Application.Framework.Web
{
    /// <summary>
    /// A module of the shell: exported with MEF, it hands the shell the web files embedded in its assembly,
    /// keyed by the virtual path they are served at.
    /// </summary>
    public interface IRouteRegistrar
    {
        Dictionary<string, EmbeddedFile> LoadEmbeddedResources(string moduleName);
    }
}
