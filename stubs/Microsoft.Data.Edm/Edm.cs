// Stand-in for the OData v3 entity data model library (Microsoft.Data.Edm), not served by any registry:
// the model interfaces that the OData route, path parser and query code of System.Web.Http.OData read.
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

    public enum EdmPropertyKind
    {
        None,
        Structural,
        Navigation
    }

    public interface IEdmProperty : IEdmNamedElement
    {
        EdmPropertyKind PropertyKind { get; }
        IEdmStructuredType DeclaringType { get; }
    }

    public interface IEdmStructuralProperty : IEdmProperty
    {
    }

    public interface IEdmNavigationProperty : IEdmProperty
    {
        IEdmEntityType ToEntityType { get; }
        bool IsCollection { get; }
    }

    public interface IEdmStructuredType : IEdmNamedElement
    {
        string Namespace { get; }
        IEnumerable<IEdmProperty> DeclaredProperties { get; }
        IEdmProperty FindProperty(string name);
    }

    public interface IEdmComplexType : IEdmStructuredType
    {
    }

    public interface IEdmEntityType : IEdmStructuredType
    {
        IEnumerable<IEdmStructuralProperty> DeclaredKey { get; }
        IEnumerable<IEdmNavigationProperty> NavigationProperties { get; }
    }

    public interface IEdmEntitySet : IEdmNamedElement
    {
        IEdmEntityType ElementType { get; }
    }

    public interface IEdmDirectValueAnnotationsManager
    {
        object GetAnnotationValue(IEdmElement element, string namespaceName, string localName);
        void SetAnnotationValue(IEdmElement element, string namespaceName, string localName, object value);
    }

    public interface IEdmModel : IEdmElement
    {
        IEnumerable<IEdmEntitySet> EntitySets { get; }
        IEnumerable<IEdmStructuredType> StructuredTypes { get; }
        IEdmDirectValueAnnotationsManager DirectValueAnnotationsManager { get; }
        IEdmEntitySet FindEntitySet(string name);
        IEdmStructuredType FindType(string qualifiedName);
    }

    public static class EdmModelExtensions
    {
        const string AnnotationNamespace = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";

        public static T GetAnnotationValue<T>(this IEdmModel model, IEdmElement element) where T : class
        {
            return model.DirectValueAnnotationsManager.GetAnnotationValue(element, AnnotationNamespace, typeof(T).FullName) as T;
        }

        public static void SetAnnotationValue<T>(this IEdmModel model, IEdmElement element, T value) where T : class
        {
            model.DirectValueAnnotationsManager.SetAnnotationValue(element, AnnotationNamespace, typeof(T).FullName, value);
        }
    }
}
