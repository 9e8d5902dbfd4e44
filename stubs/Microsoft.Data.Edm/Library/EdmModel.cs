// Stand-in for the OData v3 entity data model library (Microsoft.Data.Edm.Library), not served by any registry:
// the in-memory model that ODataConventionModelBuilder.GetEdmModel builds.
using System;
using System.Collections.Generic;

namespace Microsoft.Data.Edm.Library
{
    public class EdmModel : IEdmModel
    {
        readonly Dictionary<string, IEdmEntitySet> entitySets = new Dictionary<string, IEdmEntitySet>();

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

    public class EdmEntityType : IEdmEntityType
    {
        readonly List<IEdmStructuralProperty> key = new List<IEdmStructuralProperty>();
        readonly List<IEdmNavigationProperty> navigationProperties = new List<IEdmNavigationProperty>();

        public EdmEntityType(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public IEnumerable<IEdmStructuralProperty> DeclaredKey { get { return key; } }
        public IEnumerable<IEdmNavigationProperty> NavigationProperties { get { return navigationProperties; } }

        public void AddKeys(IEnumerable<IEdmStructuralProperty> keyProperties)
        {
            key.AddRange(keyProperties);
        }

        public EdmNavigationProperty AddNavigationProperty(string name, IEdmEntityType target, bool isCollection)
        {
            var property = new EdmNavigationProperty(name, target, isCollection);
            navigationProperties.Add(property);
            return property;
        }
    }

    public class EdmStructuralProperty : IEdmStructuralProperty
    {
        public EdmStructuralProperty(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class EdmNavigationProperty : IEdmNavigationProperty
    {
        public EdmNavigationProperty(string name, IEdmEntityType target, bool isCollection)
        {
            Name = name;
            ToEntityType = target;
            IsCollection = isCollection;
        }

        public string Name { get; private set; }
        public IEdmEntityType ToEntityType { get; private set; }
        public bool IsCollection { get; private set; }
    }
}
