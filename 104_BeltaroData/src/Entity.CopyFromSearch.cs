// Beltaro framework (Beltaro.Data), missing from the first commit: search (filter) entities take their values from
// the client's criteria (Entity.CopyFromSearch, called by the views' OnSearchingReplacement).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Beltaro.Tools;

namespace Beltaro.Data
{
    public abstract partial class Entity
    {
        /// <summary>
        /// Fills this entity's writable public properties from the search criteria: a property takes the value
        /// compared with it in the first search whose conditions name it (converted to the property's type);
        /// properties no condition names, or whose value does not convert, keep their values.
        /// </summary>
        public void CopyFromSearch(List<EntitySearch> entitySearchList)
        {
            if (entitySearchList == null || entitySearchList.Count == 0) return;
            foreach (var property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0 && p.DeclaringType != typeof(Entity)))
            {
                foreach (var search in entitySearchList.Where(s => s != null))
                {
                    var value = search.GetExpressionValue(property.Name);
                    if (value == null) continue;
                    object converted;
                    try { converted = ObjectExtension.ChangeType(value, property.PropertyType); }
                    catch (Exception) { continue; }
                    property.SetValue(this, converted, null);
                    break;
                }
            }
        }
    }
}
