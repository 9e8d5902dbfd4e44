namespace Beltaro.LinqExtensions
{
    internal static class AssemblyMarker { }
}
