namespace Beltaro.Data
{
    internal static class AssemblyMarker { }
}
