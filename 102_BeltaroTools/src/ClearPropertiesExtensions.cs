// Beltaro framework (Beltaro.Tools), missing from the first commit: a member the Adm.NF invoice event screen calls.
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Tools
{
    public static class ClearPropertiesExtensions
    {
        /// <summary>Sets every public writable property of each item back to its type's default value (null, 0,
        /// false). Inferred from the name: the event screen clears the display-only outgoing items of a new event.</summary>
        public static void ClearProperties<T>(this IEnumerable<T> items)
        {
            if (items == null) return;
            var properties = typeof(T).GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetSetMethod() != null).ToList();
            foreach (var item in items)
            {
                if (item == null) continue;
                foreach (var property in properties)
                    property.SetValue(item, property.PropertyType.IsValueType ? System.Activator.CreateInstance(property.PropertyType) : null, null);
            }
        }
    }
}
