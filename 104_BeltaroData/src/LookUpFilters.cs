// Beltaro framework (Beltaro.Data), missing from the first commit: the query helpers the Operacional.ArtigoPreco
// lookups call (parent data key exclusion, metadata validation of filters, the optional remote filter provider).
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Data
{
    public static partial class DbContextExtensions
    {
        /// <summary>The condition of the searches as a new clause (alias "it"); its values are appended to parameters.</summary>
        public static string GetEntityQueryExpression(this List<EntitySearch> entitySearches, List<ObjectParameter> parameters)
        {
            string whereClause = string.Empty;
            entitySearches.GetEntityQueryExpression(ref whereClause, parameters, "", "it", parameters == null ? 0 : parameters.Count);
            return whereClause;
        }

        /// <summary>The condition of the searches as a new clause written to whereClause (the out form of the ref overload).</summary>
        public static void GetEntityQueryExpression(IEnumerable<EntitySearch> entitySearches, out string whereClause, List<ObjectParameter> parameters, string prefix, string alias)
        {
            whereClause = string.Empty;
            (entitySearches as List<EntitySearch> ?? (entitySearches ?? new EntitySearch[0]).ToList()).GetEntityQueryExpression(ref whereClause, parameters, prefix, alias, parameters == null ? 0 : parameters.Count);
        }
    }

    /// <summary>
    /// Drops, from a lookup search, the conditions on data keys of entities other than the searched one (a lookup opened
    /// from a detail row carries the parent's key fields, "PARENT_TABLE.COLUMN", which the lookup's table doesn't have).
    /// </summary>
    public class ExcludeParentEntityDataKeyFilter
    {
        private readonly DbContext _context;

        public ExcludeParentEntityDataKeyFilter(DbContext context)
        {
            _context = context;
        }

        public List<EntitySearch> ProcessQueryString(List<EntitySearch> query)
        {
            if (query == null) return new List<EntitySearch>();
            foreach (var search in query)
            {
                if (string.IsNullOrEmpty(search.EdmEntityName)) continue;
                EntityFilterHelper.RemoveFieldConditions(search, field =>
                {
                    var parts = field.Split('.');
                    return parts.Length == 2 && parts[0].ToUpperInvariant() == parts[0] && !string.Equals(parts[0], search.EdmEntityName, StringComparison.OrdinalIgnoreCase);
                });
            }
            return query;
        }
    }

    /// <summary>
    /// Provider of extra filters per view type, set by the host (none by default: Instance is null and the
    /// services skip it).
    /// </summary>
    public abstract class RemoteEntityFilterManager
    {
        public static RemoteEntityFilterManager Instance { get; set; }

        public abstract List<EntitySearch> GetRemoteEntityFilter(Type viewType, List<EntitySearch> entitySearches);
    }

    public static partial class EntityFilterHelper
    {
        /// <summary>
        /// Validates the searches against the view type's metadata: fields named by a view property are written as the
        /// property's filter data key ("TABLE.COLUMN"), and conditions whose field is neither a property nor a data key
        /// of the view are removed, so a search built for another screen can't name a column the query doesn't know.
        /// </summary>
        public static List<EntitySearch> RemoveInvalidFilterExpressionsByMetadata(List<EntitySearch> entitySearches, Type viewType)
        {
            if (entitySearches == null || viewType == null) return entitySearches ?? new List<EntitySearch>();
            var keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in viewType.GetFunctionalPoints(false, true))
                if (!string.IsNullOrEmpty(p.FilterDataKey) && !keys.ContainsKey(p.Name)) keys.Add(p.Name, p.FilterDataKey);
            var valid = new HashSet<string>(keys.Values, StringComparer.OrdinalIgnoreCase);
            foreach (var search in entitySearches)
            {
                foreach (var e in search.Expressions.Where(x => x.Name == EntitySearchExpressionName.Field.ToString() && x.Value != null))
                {
                    string key;
                    if (keys.TryGetValue(e.Value.ToString(), out key)) e.Value = key;
                }
                RemoveFieldConditions(search, field => !valid.Contains(field));
            }
            return entitySearches;
        }

        /// <summary>Removes each Field/Operator/Value condition whose field matches, with the connector that joined it.</summary>
        internal static void RemoveFieldConditions(EntitySearch search, Func<string, bool> remove)
        {
            var list = search.Expressions;
            for (int i = 0; i < list.Count; i++)
            {
                var e = list[i];
                if (e.Name != EntitySearchExpressionName.Field.ToString() || e.Value == null || !remove(e.Value.ToString())) continue;
                int end = i + 1;
                while (end < list.Count && list[end].Name != EntitySearchExpressionName.Field.ToString() && list[end].Name != EntitySearchExpressionName.Condition.ToString()) end++;
                int start = i;
                if (start > 0 && list[start - 1].Name == EntitySearchExpressionName.Condition.ToString()) start--;
                else if (end < list.Count && list[end].Name == EntitySearchExpressionName.Condition.ToString()) end++;
                list.RemoveRange(start, end - start);
                i = start - 1;
            }
        }
    }
}
