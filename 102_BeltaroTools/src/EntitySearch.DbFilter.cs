using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Tools
{
    public partial class EntitySearch
    {
        /// <summary>
        /// ReplaceFieldToFilterDataKey for a search that goes to the database (isDbFilter): conditions on properties that
        /// have no data key can't be written over the model, so they are dropped; otherwise they keep their name.
        /// </summary>
        public static List<EntitySearch> ReplaceFieldToFilterDataKey(IEnumerable<EntitySearch> entitySearches, Type bvType, bool isDbFilter)
        {
            return ReplaceFieldToFilterDataKey(entitySearches == null ? null : entitySearches.ToList(), bvType, isDbFilter);
        }
    }
}
