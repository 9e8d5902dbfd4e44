// Added for Opl.Estoque.Inventario (083's InventarioSelecaoColetas controller calls jEntitySearch.ParseFromJEntitySearch(true)):
// the extension form of EntitySearch.ParseFromJEntitySearch(string, bool); ColetaInventarioItemDomainService calls x.IsNullOrEmpty().Not().
namespace Beltaro.Tools
{
    public static class EntitySearchJsonExtensions
    {
        /// <summary>Serialized entity search list built from the JSON entity search (see EntitySearch.ParseFromJEntitySearch).</summary>
        public static string ParseFromJEntitySearch(this string jEntitySearch, bool ignoreEmptyValues = false)
        {
            return EntitySearch.ParseFromJEntitySearch(jEntitySearch, ignoreEmptyValues);
        }
    }

    public static class EntitySearchExpressionTypeExtensions
    {
        /// <summary>The value compared with field by the first condition of the search that makes comparison type (Equal: "==", NotEqual: "!=", ...), or null.</summary>
        public static object GetExpressionValue(this EntitySearch search, string field, System.Linq.Expressions.ExpressionType type)
        {
            string[] operators;
            switch (type)
            {
                case System.Linq.Expressions.ExpressionType.Equal: operators = new[] { "==", "=", "Equal", "eq" }; break;
                case System.Linq.Expressions.ExpressionType.NotEqual: operators = new[] { "!=", "<>", "NotEqual", "ne" }; break;
                case System.Linq.Expressions.ExpressionType.GreaterThan: operators = new[] { ">", "GreaterThan", "gt" }; break;
                case System.Linq.Expressions.ExpressionType.GreaterThanOrEqual: operators = new[] { ">=", "GreaterThanOrEqual", "ge" }; break;
                case System.Linq.Expressions.ExpressionType.LessThan: operators = new[] { "<", "LessThan", "lt" }; break;
                case System.Linq.Expressions.ExpressionType.LessThanOrEqual: operators = new[] { "<=", "LessThanOrEqual", "le" }; break;
                default: operators = new[] { type.ToString() }; break;
            }
            foreach (var c in search.GetConditions())
                if (string.Equals(c.Field, field, System.StringComparison.OrdinalIgnoreCase)
                    && System.Array.Exists(operators, o => string.Equals(o, (c.Operator ?? "==").Trim(), System.StringComparison.OrdinalIgnoreCase)))
                    return c.Value;
            return null;
        }
    }

    public static class BooleanExtensions
    {
        /// <summary>The negation of value (fluent form used as x.IsNullOrEmpty().Not()).</summary>
        public static bool Not(this bool value)
        {
            return !value;
        }
    }
}
