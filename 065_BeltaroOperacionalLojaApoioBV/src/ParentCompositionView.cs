using System.Linq;

namespace Beltaro.Operacional.Loja.Apoio.BV
{
    /// <summary>The parent-side views (XParentComposition) of the module's detail entities: their searches and rows are the entity's.</summary>
    internal static class ParentCompositionView
    {
        /// <summary>A search made on "XParentComposition" as a search on the entity X.</summary>
        public static string ToChild(string search, string entityName)
        {
            return search == null ? null : search.Replace(entityName + "ParentComposition", entityName);
        }

        /// <summary>Copies the entity's readable and writable properties onto its view.</summary>
        public static T Copy<S, T>(S source, T target) where T : S
        {
            foreach (var p in typeof(S).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                p.SetValue(target, p.GetValue(source));
            return target;
        }
    }
}

namespace Beltaro.Operacional.Loja.Apoio.BV
{
    using System;
    using System.Collections.Generic;
    using Beltaro.Tools;

    /// <summary>The detail rows of one parent, as the entities' FillDetails load them.</summary>
    internal static class DetailLoader
    {
        /// <summary>True when the detail view is asked for (a null list of view names asks for every detail).</summary>
        public static bool Wanted(string[] viewNames, string entityName)
        {
            return viewNames == null || Array.IndexOf(viewNames, entityName) >= 0;
        }

        /// <summary>
        /// The entityName rows whose keyField equals key, with the caller's searches (serialized list) kept; the first take
        /// rows when take is positive.
        /// </summary>
        public static List<T> Load<T>(string entityName, string keyField, object key, string serializedEntitySearch, string jEntitySearch, int take, Func<string, string, IQueryable<T>> query)
        {
            var searches = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var filter = new EntitySearch(entityName);
            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyPath, keyField));
            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            filter.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, key));
            searches.Add(filter);
            var rows = query(SerializationManager<List<EntitySearch>>.ObjectToString(searches), jEntitySearch ?? "");
            return (take > 0 ? rows.Take(take) : rows).ToList();
        }
    }
}
