// Beltaro framework (Beltaro.LinqExtensions.Dynamic), missing from the first commit: string predicates and
// orderings over IQueryable ("IdLoja == @0", "CodCanalVenda asc"). Parsing is handed to the served package
// System.Linq.Dynamic.Core; named ObjectParameters ("@p0") are turned into positional values first.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Text.RegularExpressions;
using Core = System.Linq.Dynamic.Core;

namespace Beltaro.LinqExtensions.Dynamic
{
    public static class DynamicQueryable
    {
        private static readonly Core.ParsingConfig Config = new Core.ParsingConfig { ResolveTypesBySimpleName = true };

        public static IQueryable<T> Where<T>(this IQueryable<T> source, string predicate, params object[] values)
        {
            var positional = ToPositional(FromEntitySqlSets(predicate), values, out predicate);
            return Core.DynamicQueryableExtensions.Where(source, Config, predicate, positional);
        }

        public static IQueryable Where(this IQueryable source, string predicate, params object[] values)
        {
            var positional = ToPositional(FromEntitySqlSets(predicate), values, out predicate);
            return Core.DynamicQueryableExtensions.Where(source, Config, predicate, positional);
        }

        public static IQueryable<T> OrderBy<T>(this IQueryable<T> source, string ordering, params object[] values)
        {
            var positional = ToPositional(ordering, values, out ordering);
            return Core.DynamicQueryableExtensions.OrderBy(source, Config, ordering, positional);
        }

        public static IQueryable OrderBy(this IQueryable source, string ordering, params object[] values)
        {
            var positional = ToPositional(ordering, values, out ordering);
            return Core.DynamicQueryableExtensions.OrderBy(source, Config, ordering, positional);
        }

        /// <summary>
        /// Rewrites the named parameters of predicate ("@name" for each ObjectParameter) to positional ones
        /// ("@0", "@1", ...) numbered after the values already in values, and appends their values to values.
        /// A null or blank predicate becomes "true".
        /// </summary>
        public static string ToDynamicLinqExpression(this string predicate, Type elementType, ObjectParameter[] parameters, List<object> values)
        {
            if (string.IsNullOrWhiteSpace(predicate)) return "true";
            foreach (var parameter in (parameters ?? new ObjectParameter[0]).OrderByDescending(p => p.Name.Length))
            {
                var pattern = "@" + Regex.Escape(parameter.Name) + @"\b";
                if (!Regex.IsMatch(predicate, pattern)) continue;
                predicate = Regex.Replace(predicate, pattern, "@" + values.Count.ToString(System.Globalization.CultureInfo.InvariantCulture));
                values.Add(parameter.Value);
            }
            return predicate;
        }

        /// <summary>
        /// The Entity SQL forms of a search's text that the parser lacks, written as it reads them: "it.X in {@p0, @p1}" as
        /// "( it.X = @p0 Or it.X = @p1 )", "not in" as its negation, "it.X is null" as "it.X = null", "is not null" as "&lt;&gt; null".
        /// </summary>
        private static string FromEntitySqlSets(string predicate)
        {
            if (string.IsNullOrEmpty(predicate)) return predicate;
            predicate = Regex.Replace(predicate, @"([\w.]+)\s+(not\s+)?in\s*\{([^{}]*)\}", m =>
                (m.Groups[2].Success ? "!" : "") + "( " + string.Join(" Or ", m.Groups[3].Value.Split(',').Select(v => m.Groups[1].Value + " = " + v.Trim())) + " )", RegexOptions.IgnoreCase);
            return Regex.Replace(predicate, @"\s+is\s+(not\s+)?null\b", m => m.Groups[1].Success ? " <> null" : " = null", RegexOptions.IgnoreCase);
        }

        /// <summary>Positional values for the parser: ObjectParameters are resolved by name, other values are kept in place.</summary>
        private static object[] ToPositional(string text, object[] values, out string rewritten)
        {
            rewritten = string.IsNullOrWhiteSpace(text) ? "true" : text;
            if (values == null || values.Length == 0) return new object[0];
            var named = values.OfType<ObjectParameter>().ToArray();
            if (named.Length == 0) return values;
            var result = values.Where(v => !(v is ObjectParameter)).ToList();
            rewritten = ToDynamicLinqExpression(rewritten, null, named, result);
            return result.ToArray();
        }
    }
}
