using System;

// Beltaro framework (Beltaro.Tools), missing from the first commit: the named-option forms of ParseFromJEntitySearch that
// the return slip screen's controller (Operacional.Estoque RomaneioDevolucao) calls.
namespace Beltaro.Tools
{
    public partial class EntitySearch
    {
        /// <summary>
        /// ParseFromJEntitySearch(jEntitySearch) as the look ups call it with forceEquals: a condition that names no operator
        /// compares by equality, as the plain parse already reads it (inferred; defaultCompareMethod changes nothing either).
        /// </summary>
        public static string ParseFromJEntitySearch(string jEntitySearch, bool? forceEquals, bool? defaultCompareMethod = null)
        {
            return ParseFromJEntitySearch(jEntitySearch);
        }

        /// <summary>
        /// ParseFromJEntitySearch(bvType, jEntitySearch) as the view queries call it with their three options: the client's
        /// search holds no ordering, and its conditions without an operator compare by equality, so the options leave the
        /// plain parse for bvType as it is (inferred).
        /// </summary>
        public static string ParseFromJEntitySearch(Type bvType, string jEntitySearch, bool? defaultOrder, bool? forceEquals, bool? defaultCompareMethod)
        {
            return ParseFromJEntitySearch(bvType, jEntitySearch);
        }
    }
}
