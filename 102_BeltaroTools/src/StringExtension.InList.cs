// Beltaro framework (Beltaro.Tools), missing from the first commit: the list-first form of InList that the generated
// GetMetaDataObject methods call (new string[] { "Namespace.Entity" }.InList(entityName)).
using System.Linq;

namespace Beltaro.Tools
{
    public static partial class StringExtension
    {
        /// <summary>True when value is one of the names in list (ordinal comparison); a null list holds nothing.</summary>
        public static bool InList(this string[] list, string value)
        {
            return list != null && list.Contains(value);
        }
    }
}
