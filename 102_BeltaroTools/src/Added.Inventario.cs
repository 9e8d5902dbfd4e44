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

    public static class BooleanExtensions
    {
        /// <summary>The negation of value (fluent form used as x.IsNullOrEmpty().Not()).</summary>
        public static bool Not(this bool value)
        {
            return !value;
        }
    }
}
