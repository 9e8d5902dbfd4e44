namespace Beltaro.Internet.Application.Framework.Interfaces
{
    /// <summary>The export metadata that the shell reads of each module's <c>IRouteRegistrar</c>.</summary>
    public interface IRouteRegistrarMetadata
    {
        int Order { get; }

        string ModuleName { get; }
    }
}
