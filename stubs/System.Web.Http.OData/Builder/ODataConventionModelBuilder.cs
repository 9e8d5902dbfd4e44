// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData.Builder), not served by any registry: builds the
// model of an OData route from its entity sets; entity types reachable through navigation properties are added.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Edm;
using Microsoft.Data.Edm.Library;

namespace System.Web.Http.OData.Builder
{
    public class ODataConventionModelBuilder
    {
        readonly List<KeyValuePair<string, Type>> entitySets = new List<KeyValuePair<string, Type>>();

        public EntitySetConfiguration<TEntityType> EntitySet<TEntityType>(string name) where TEntityType : class
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentException("The entity set name can't be empty.", "name");
            if (entitySets.Any(s => s.Key == name))
                throw new ArgumentException("The entity set '" + name + "' was already added.", "name");
            entitySets.Add(new KeyValuePair<string, Type>(name, typeof(TEntityType)));
            return new EntitySetConfiguration<TEntityType>(name);
        }

        public IEdmModel GetEdmModel()
        {
            var model = new EdmModel();
            var types = new Dictionary<Type, EdmEntityType>();
            foreach (var set in entitySets)
                model.AddEntitySet(set.Key, AddType(types, set.Value));
            return model;
        }

        /// <summary>Every class reachable through a property becomes an entity type (written only when expanded); a
        /// type without a discoverable key gets an empty key, so its entity set is still served.</summary>
        static EdmEntityType AddType(Dictionary<Type, EdmEntityType> types, Type clrType)
        {
            EdmEntityType edmType;
            if (types.TryGetValue(clrType, out edmType))
                return edmType;
            edmType = new EdmEntityType(clrType.Name);
            types.Add(clrType, edmType);
            foreach (var property in ClrTypeInspector.GetProperties(clrType).Where(p => p.IsNavigation))
                edmType.AddNavigationProperty(property.Name, AddType(types, property.ElementType), property.IsCollection);
            edmType.AddKeys(ClrTypeInspector.GetKeys(clrType).Select(k => new EdmStructuralProperty(k.Name)));
            return edmType;
        }
    }

    public class EntitySetConfiguration<TEntityType> where TEntityType : class
    {
        internal EntitySetConfiguration(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
