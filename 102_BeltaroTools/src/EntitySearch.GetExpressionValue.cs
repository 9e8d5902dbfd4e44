// Beltaro framework (Beltaro.Tools), missing from the first commit: reading a field's value out of a search by the kind of
// comparison (the stock movement valuation reads its cost type from the "TipoCusto == x" condition).
using System;
using System.Linq;

namespace Beltaro.Tools
{
    public partial class EntitySearch
    {
        /// <summary>The comparisons a search condition makes.</summary>
        public enum ExpressionType
        {
            Equal,
            NotEqual,
            GreaterThan,
            GreaterThanOrEqual,
            LessThan,
            LessThanOrEqual,
            Like
        }

        private static readonly string[][] ExpressionOperators =
        {
            new[] { "==", "=", "Equal", "eq" }, new[] { "!=", "<>", "NotEqual", "ne" }, new[] { ">", "GreaterThan", "gt" },
            new[] { ">=", "GreaterThanOrEqual", "ge" }, new[] { "<", "LessThan", "lt" }, new[] { "<=", "LessThanOrEqual", "le" }, new[] { "Like", "like" }
        };

        /// <summary>The value compared with field by the first condition of that comparison, or null.</summary>
        public object GetExpressionValue(string field, ExpressionType type)
        {
            var operators = ExpressionOperators[(int)type];
            var match = GetConditions(true).FirstOrDefault(c => string.Equals(c.Field, field, StringComparison.OrdinalIgnoreCase)
                && operators.Contains((c.Operator ?? "==").Trim(), StringComparer.OrdinalIgnoreCase));
            return match == null ? null : match.Value;
        }
    }
}
