// Stand-in for the OData v3 entity data model library (Microsoft.Data.Edm), not served by any registry: the model
// interfaces that the OData route and path parser of System.Web.Http.OData read.
using System.Collections.Generic;

namespace Microsoft.Data.Edm
{
    public interface IEdmElement
    {
    }

    public interface IEdmNamedElement : IEdmElement
    {
        string Name { get; }
    }

    public interface IEdmProperty : IEdmNamedElement
    {
    }

    public interface IEdmStructuralProperty : IEdmProperty
    {
    }

    public interface IEdmNavigationProperty : IEdmProperty
    {
        IEdmEntityType ToEntityType { get; }
        bool IsCollection { get; }
    }

    public interface IEdmEntityType : IEdmNamedElement
    {
        IEnumerable<IEdmStructuralProperty> DeclaredKey { get; }
        IEnumerable<IEdmNavigationProperty> NavigationProperties { get; }
    }

    public interface IEdmEntitySet : IEdmNamedElement
    {
        IEdmEntityType ElementType { get; }
    }

    public interface IEdmModel : IEdmElement
    {
        IEdmEntitySet FindEntitySet(string name);
    }
}
