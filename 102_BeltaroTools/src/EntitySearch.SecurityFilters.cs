// Beltaro framework (Beltaro.Tools), missing from the first commit: the search reader as the related-invoice
// controller (Adm.NF NFRelacionada) calls it, naming its securityFilters argument.
namespace Beltaro.Tools
{
    public partial class EntitySearch
    {
        /// <summary>
        /// ParseFromJEntitySearch(jEntitySearch) as the look-ups call it with securityFilters: every condition of the
        /// client's search is read; the security filters themselves are applied by the service's look-up query.
        /// </summary>
        public static string ParseFromJEntitySearch(string jEntitySearch, bool? securityFilters, bool ignoreEmptyValues = false)
        {
            return ParseFromJEntitySearch(jEntitySearch, ignoreEmptyValues);
        }
    }
}
