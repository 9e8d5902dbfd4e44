// For Operacional.Loja.Cons01 (095's upsell sales summary, VResumoVendas_Operador): the property-level metadata
// attribute FunctionalProperty ("Key[value];..." options, then the property's name, caption, description, tooltip and
// resource key), the marker of the field that keys one summary row (FunctionalPointEntityKeyField) and
// ObjectExtension.CopyFromSearch, with which the screen's filter record takes the client's criteria.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Beltaro.Tools
{
    /// <summary>Display metadata of one view property: its options ("ReportObject[false];MaskType[Numeric]") and texts.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class FunctionalPropertyAttribute : Attribute
    {
        private readonly Dictionary<string, string> _options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public FunctionalPropertyAttribute(string options, string propertyName, string displayName, string description, string tooltip, string resourceKey)
        {
            foreach (var pair in FunctionalPointAttribute.Parse(options)) _options[pair.Key] = pair.Value;
            PropertyName = propertyName;
            DisplayName = displayName;
            Description = description;
            Tooltip = tooltip;
            ResourceKey = resourceKey;
        }

        public string PropertyName { get; private set; }
        public string DisplayName { get; private set; }
        public string Description { get; private set; }
        public string Tooltip { get; private set; }
        public string ResourceKey { get; private set; }

        /// <summary>The option stored under key, or null.</summary>
        public string this[string key]
        {
            get { string v; return _options.TryGetValue(key, out v) ? v : null; }
        }
    }

    /// <summary>Marks the property whose value identifies one row of an aggregated view.</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class FunctionalPointEntityKeyFieldAttribute : Attribute
    {
    }

    public static partial class ObjectExtension
    {
        /// <summary>
        /// Fills target's writable public properties from the search criteria: a property takes the value compared with
        /// it in the first search whose conditions name it (converted to the property's type); the others keep theirs.
        /// </summary>
        public static void CopyFromSearch(object target, List<EntitySearch> entitySearchList)
        {
            if (target == null || entitySearchList == null) return;
            foreach (var property in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                foreach (var search in entitySearchList.Where(s => s != null))
                {
                    var value = search.GetExpressionValue(property.Name);
                    if (value == null) continue;
                    object converted;
                    try { converted = ChangeType(value, property.PropertyType); }
                    catch (Exception) { continue; }
                    property.SetValue(target, converted, null);
                    break;
                }
            }
        }
    }
}
