// For Adm.NF (039's NotaFiscalSaida controller calls typeof(View).ParseFromJEntitySearch(jEntitySearch)):
// the extension form of EntitySearch.ParseFromJEntitySearch(Type, string) on the view type.
namespace Beltaro.Tools
{
    public static class EntitySearchTypeExtensions
    {
        /// <summary>Serialized entity search list for the view type, built from the JSON entity search (see EntitySearch.ParseFromJEntitySearch).</summary>
        public static string ParseFromJEntitySearch(this System.Type bvType, string jEntitySearch)
        {
            return EntitySearch.ParseFromJEntitySearch(bvType, jEntitySearch);
        }
    }
}
