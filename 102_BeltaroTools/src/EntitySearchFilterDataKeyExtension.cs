/*
 * Lets a single entity search call the static list-based ReplaceFieldToFilterDataKey as an
 * extension method. It does this by wrapping the search in a one-item list and returning that
 * method's result.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Tools
{
    public static class EntitySearchFilterDataKeyExtension
    {
        /// <summary>Extension form of EntitySearch.ReplaceFieldToFilterDataKey for one search (a look-up's search.ReplaceFieldToFilterDataKey(typeof(LookUp))).</summary>
        public static List<EntitySearch> ReplaceFieldToFilterDataKey(this EntitySearch entitySearch, Type bvType)
        {
            return EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, bvType);
        }
    }
}
