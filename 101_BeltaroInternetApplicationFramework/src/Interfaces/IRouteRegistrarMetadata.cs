namespace Beltaro.Internet.Application.Framework.Interfaces
{
    /// <summary>The export metadata that each module's <c>IRouteRegistrar</c> declares.</summary>
    public interface IRouteRegistrarMetadata
    {
        int Order { get; }

        string ModuleName { get; }

        string ModuleId { get; }

        string ShellVersion { get; }
    }
}
