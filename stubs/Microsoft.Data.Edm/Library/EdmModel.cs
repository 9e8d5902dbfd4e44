// Stand-in for the OData v3 entity data model library (Microsoft.Data.Edm.Library), not served by any registry:
// the in-memory model that ODataConventionModelBuilder.GetEdmModel builds.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Edm.Library.Annotations;

namespace Microsoft.Data.Edm.Library
{
    public class EdmModel : IEdmModel
    {
        readonly List<IEdmStructuredType> types = new List<IEdmStructuredType>();
        readonly Dictionary<string, IEdmEntitySet> entitySets = new Dictionary<string, IEdmEntitySet>();
        readonly EdmDirectValueAnnotationsManager annotations = new EdmDirectValueAnnotationsManager();

        public IEnumerable<IEdmEntitySet> EntitySets { get { return entitySets.Values; } }
        public IEnumerable<IEdmStructuredType> StructuredTypes { get { return types; } }
        public IEdmDirectValueAnnotationsManager DirectValueAnnotationsManager { get { return annotations; } }

        public void AddElement(IEdmStructuredType type)
        {
            types.Add(type);
        }

        public EdmEntitySet AddEntitySet(string name, IEdmEntityType elementType)
        {
            if (entitySets.ContainsKey(name))
                throw new ArgumentException("The entity set '" + name + "' is already in the model.", "name");
            var set = new EdmEntitySet(name, elementType);
            entitySets.Add(name, set);
            return set;
        }

        public IEdmEntitySet FindEntitySet(string name)
        {
            IEdmEntitySet set;
            return entitySets.TryGetValue(name, out set) ? set : null;
        }

        public IEdmStructuredType FindType(string qualifiedName)
        {
            return types.FirstOrDefault(t => t.Namespace + "." + t.Name == qualifiedName);
        }
    }

    public class EdmEntitySet : IEdmEntitySet
    {
        public EdmEntitySet(string name, IEdmEntityType elementType)
        {
            Name = name;
            ElementType = elementType;
        }

        public string Name { get; private set; }
        public IEdmEntityType ElementType { get; private set; }
    }

    public abstract class EdmStructuredType : IEdmStructuredType
    {
        readonly List<IEdmProperty> properties = new List<IEdmProperty>();

        protected EdmStructuredType(string namespaceName, string name)
        {
            Namespace = namespaceName;
            Name = name;
        }

        public string Name { get; private set; }
        public string Namespace { get; private set; }
        public IEnumerable<IEdmProperty> DeclaredProperties { get { return properties; } }

        public IEdmProperty FindProperty(string name)
        {
            return properties.FirstOrDefault(p => p.Name == name);
        }

        public EdmStructuralProperty AddStructuralProperty(string name)
        {
            var property = new EdmStructuralProperty(this, name);
            properties.Add(property);
            return property;
        }

        public EdmNavigationProperty AddNavigationProperty(string name, IEdmEntityType target, bool isCollection)
        {
            var property = new EdmNavigationProperty(this, name, target, isCollection);
            properties.Add(property);
            return property;
        }
    }

    public class EdmComplexType : EdmStructuredType, IEdmComplexType
    {
        public EdmComplexType(string namespaceName, string name) : base(namespaceName, name)
        {
        }
    }

    public class EdmEntityType : EdmStructuredType, IEdmEntityType
    {
        readonly List<IEdmStructuralProperty> key = new List<IEdmStructuralProperty>();

        public EdmEntityType(string namespaceName, string name) : base(namespaceName, name)
        {
        }

        public IEnumerable<IEdmStructuralProperty> DeclaredKey { get { return key; } }
        public IEnumerable<IEdmNavigationProperty> NavigationProperties { get { return DeclaredProperties.OfType<IEdmNavigationProperty>(); } }

        public void AddKeys(IEnumerable<IEdmStructuralProperty> keyProperties)
        {
            key.AddRange(keyProperties);
        }
    }

    public class EdmStructuralProperty : IEdmStructuralProperty
    {
        public EdmStructuralProperty(IEdmStructuredType declaringType, string name)
        {
            DeclaringType = declaringType;
            Name = name;
        }

        public string Name { get; private set; }
        public IEdmStructuredType DeclaringType { get; private set; }
        public EdmPropertyKind PropertyKind { get { return EdmPropertyKind.Structural; } }
    }

    public class EdmNavigationProperty : IEdmNavigationProperty
    {
        public EdmNavigationProperty(IEdmStructuredType declaringType, string name, IEdmEntityType target, bool isCollection)
        {
            DeclaringType = declaringType;
            Name = name;
            ToEntityType = target;
            IsCollection = isCollection;
        }

        public string Name { get; private set; }
        public IEdmStructuredType DeclaringType { get; private set; }
        public IEdmEntityType ToEntityType { get; private set; }
        public bool IsCollection { get; private set; }
        public EdmPropertyKind PropertyKind { get { return EdmPropertyKind.Navigation; } }
    }
}
