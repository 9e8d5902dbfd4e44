// For Opl.Estoque.Inventario (083's InventarioSelecaoColetas controller calls jEntitySearch.ParseFromJEntitySearch(true)):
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
            EntitySearch.ExpressionType comparison;
            return System.Enum.TryParse(type.ToString(), out comparison) ? search.GetExpressionValue(field, comparison) : null;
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
