// Stand-in for the Breeze server library's Breeze.ContextProvider.JPA namespace, not served by any registry: part 039
// imports the namespace without using any of its types, so it only has to exist.
namespace Breeze.ContextProvider.JPA
{
    public static class NamespaceMarker
    {
    }
}
