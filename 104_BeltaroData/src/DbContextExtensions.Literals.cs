// Beltaro framework (Beltaro.Data), missing from the first commit: the condition of a search as query text alone (the
// form the presentation layer used, values written in the text) and the out form of the list overload.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Globalization;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Data
{
    public static partial class DbContextExtensions
    {
        /// <summary>The condition of the expressions of one search (alias "it"), its values written in the text as literals.</summary>
        public static string GetEntityQueryExpression(this List<EntitySearchExpression> expressions)
        {
            string whereClause = string.Empty;
            var parameters = new List<ObjectParameter>();
            new List<EntitySearch> { new EntitySearch { Expressions = expressions ?? new List<EntitySearchExpression>() } }.GetEntityQueryExpression(ref whereClause, parameters);
            foreach (var parameter in parameters.OrderByDescending(p => p.Name.Length).ThenByDescending(p => p.Name, StringComparer.Ordinal))
                whereClause = whereClause.Replace("@" + parameter.Name, Literal(parameter.Value));
            return whereClause;
        }

        /// <summary>The condition of the searches as a new clause (alias "it") written to whereClause; its values are appended to parameters.</summary>
        public static void GetEntityQueryExpression(this List<EntitySearch> entitySearches, out string whereClause, List<ObjectParameter> parameters)
        {
            whereClause = string.Empty;
            entitySearches.GetEntityQueryExpression(ref whereClause, parameters, "", "it", parameters == null ? 0 : parameters.Count);
        }

        static string Literal(object value)
        {
            if (value == null || value is DBNull) return "null";
            if (value is string || value is char) return "\"" + value.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
            if (value is bool) return (bool)value ? "true" : "false";
            if (value is DateTime)
            {
                var d = (DateTime)value;
                return string.Format(CultureInfo.InvariantCulture, "DateTime({0},{1},{2},{3},{4},{5})", d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second);
            }
            if (value is Guid) return "Guid(\"" + value + "\")";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
