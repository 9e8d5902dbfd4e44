// For Operacional.Loja.Caixa (069's ConferenciaCaixaOperador controller calls jEntitySearch.ParseFromJEntitySearch(typeof(View))):
// the extension form of EntitySearch.ParseFromJEntitySearch(Type, string).
namespace Beltaro.Tools
{
    public static class EntitySearchJsonTypeExtensions
    {
        /// <summary>Serialized entity search list for the view type, built from the JSON entity search (see EntitySearch.ParseFromJEntitySearch).</summary>
        public static string ParseFromJEntitySearch(this string jEntitySearch, System.Type bvType)
        {
            return EntitySearch.ParseFromJEntitySearch(bvType, jEntitySearch);
        }
    }
}
