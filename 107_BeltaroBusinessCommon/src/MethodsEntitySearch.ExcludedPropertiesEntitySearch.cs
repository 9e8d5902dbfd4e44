// Beltaro framework (Beltaro.Business.Common), missing from the first commit: taking properties out of a screen's search
// (the stock-on-date query matches some of them on joined rows instead of in the search's predicate).
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Business.Common
{
    public static partial class MethodsEntitySearch
    {
        /// <summary>Removes from the search every condition on one of the properties (names compared without case); returns the search.</summary>
        public static EntitySearch ExcludedPropertiesEntitySearch(EntitySearch entitySearch, List<string> properties)
        {
            if (entitySearch == null || properties == null || properties.Count == 0) return entitySearch;
            var conditions = entitySearch.GetConditions();
            var kept = conditions.Where(c => !properties.Contains(c.Field, StringComparer.OrdinalIgnoreCase)).ToList();
            if (kept.Count == conditions.Count) return entitySearch;
            if (kept.Count > 0) kept[0].Connector = null;
            entitySearch.SetConditions(kept);
            return entitySearch;
        }
    }
}
