// Stand-in for the OData v3 entity data model library, not served by any registry: the callers import these
// namespaces (using lines only) and use none of their types, so each holds one internal marker.
namespace Microsoft.Data.Edm.Csdl
{
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.Data.Edm.Library.Expressions
{
    internal static class NamespaceMarker
    {
    }
}

namespace Microsoft.Data.Edm.Library.Values
{
    internal static class NamespaceMarker
    {
    }
}
