// Beltaro framework (Beltaro.Tools), missing from the first commit: the economic-group step the generated domain
// services run on a search after ReplaceFieldToFilterDataKey and before it is turned into Entity SQL.
using System;
using System.Collections.Generic;

namespace Beltaro.Tools
{
    public partial class EntitySearch
    {
        const string GpeconNavigationKey = ".TBC_GRUPO_ECONOMICO.ID_GPECON";

        /// <summary>
        /// Replaces each data-key field that reaches the economic group through its navigation
        /// ("TABLE[.NAV]*.TBC_GRUPO_ECONOMICO.ID_GPECON") by the foreign key the owning entity holds itself
        /// ("TABLE[.NAV]*.ID_GPECON"), so the group filter reads the column instead of joining TBC_GRUPO_ECONOMICO.
        /// Other fields are kept as they are; returns new searches.
        /// </summary>
        public static List<EntitySearch> ReplaceFieldToFilterGpecon(List<EntitySearch> entitySearches)
        {
            var result = new List<EntitySearch>();
            if (entitySearches == null) return result;
            foreach (var search in entitySearches)
            {
                var copy = new EntitySearch(search.EntityName) { EdmEntityName = search.EdmEntityName, EdmParentEntityName = search.EdmParentEntityName, SubQueryInfo = search.SubQueryInfo, BaseEntityNames = search.BaseEntityNames };
                var conditions = search.GetConditions();
                foreach (var c in conditions)
                    if (c.Field != null && c.Field.EndsWith(GpeconNavigationKey, StringComparison.OrdinalIgnoreCase))
                        c.Field = c.Field.Substring(0, c.Field.Length - GpeconNavigationKey.Length) + ".ID_GPECON";
                copy.SetConditions(conditions);
                if (copy.Expressions.Count > 0) result.Add(copy);
            }
            return result;
        }
    }
}
