// Beltaro framework (Beltaro.Business.Common), missing from the first commit: reading one field's value out of a
// screen's search (the replacement queries of the store support module take their keys from it).
using System;
using Beltaro.Tools;

namespace Beltaro.Business.Common
{
    public static partial class MethodsEntitySearch
    {
        /// <summary>
        /// The value compared with propertyName in the search's first condition on it, converted to type; null when the
        /// search is null, has no such condition or compares it with null.
        /// </summary>
        public static dynamic GetValueEntitySearch(EntitySearch entitySearch, string propertyName, Type type)
        {
            var value = entitySearch == null ? null : entitySearch.GetExpressionValue(propertyName);
            if (value == null) return null;
            return ObjectExtension.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type);
        }
    }
}
