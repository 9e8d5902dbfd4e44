// Beltaro framework (Beltaro.Tools), missing from the first commit: the clean-up the Opl.Artigo lookups run on a
// search after ReplaceFieldToFilterDataKey, before it is turned into Entity SQL, and the data-key
// rewrite of a parent-composition search run against the child table.
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Tools
{
    public partial class EntitySearch
    {
        /// <summary>
        /// Removes completely what cannot reach the database: conditions whose field is still a view property (no
        /// "TABLE.COLUMN" data key), and then searches left without conditions.
        /// </summary>
        public static List<EntitySearch> RemoveCompletelyExpressions(List<EntitySearch> entitySearches)
        {
            var result = new List<EntitySearch>();
            if (entitySearches == null) return result;
            foreach (var search in entitySearches)
            {
                var conditions = search.GetConditions().Where(c => (c.Field ?? "").Contains(".")).ToList();
                if (conditions.Count == 0) continue;
                conditions[0].Connector = null;
                search.SetConditions(conditions);
                result.Add(search);
            }
            return result;
        }
        /// <summary>
        /// For a search on a parent-composition view that is run against the child table: fields become the view's
        /// data keys, and keys of the parent table ("PARENT.COLUMN") are reached through the child's navigation
        /// ("CHILD.NAVIGATION.COLUMN"), so one where clause over the child rows filters on both.
        /// </summary>
        public static List<EntitySearch> ReplaceParentCompositionDataKey(List<EntitySearch> entitySearches, string parentEntityName, string entityName, string parentNavigation, System.Type parentCompositionType)
        {
            var result = ReplaceFieldToFilterDataKey(entitySearches, parentCompositionType, true);
            foreach (var search in result)
            {
                var conditions = search.GetConditions();
                foreach (var c in conditions)
                    if ((c.Field ?? "").StartsWith(parentEntityName + ".", System.StringComparison.OrdinalIgnoreCase))
                        c.Field = entityName + "." + parentNavigation + c.Field.Substring(parentEntityName.Length);
                search.SetConditions(conditions);
                search.EdmEntityName = entityName;
            }
            return result;
        }
    }
}
