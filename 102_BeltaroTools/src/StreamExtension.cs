// Beltaro framework (Beltaro.Tools), missing from the first commit: the overload the store-load services
// (Operacional.Loja.Carga) call with the stored filter group switch.
using System;
using System.Collections.Generic;

namespace Beltaro.Tools
{
    public partial class EntitySearch
    {
        /// <summary>
        /// ReplaceFieldToFilterDataKey with the stored-filter-group switch: this EntitySearch keeps no filter group name, so
        /// the switch has nothing to keep and the fields are replaced as the plain overload does.
        /// </summary>
        public static List<EntitySearch> ReplaceFieldToFilterDataKey(List<EntitySearch> entitySearches, Type bvType, bool useStoredFilterGroupName, bool removeUnmapped = false)
        {
            return ReplaceFieldToFilterDataKey(entitySearches, bvType, removeUnmapped);
        }
    }
}

namespace Beltaro.Tools
{
    /// <summary>Stream helpers the store-load file services call.</summary>
    public static class StreamExtension
    {
        /// <summary>The bytes of the stream from its current position to its end.</summary>
        public static byte[] ToArray(this System.IO.Stream stream)
        {
            var ms = stream as System.IO.MemoryStream;
            if (ms != null && ms.Position == 0) return ms.ToArray();
            using (var copy = new System.IO.MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }
    }
}
