namespace Beltaro.Tools
{
    internal static class AssemblyMarker { }
}
