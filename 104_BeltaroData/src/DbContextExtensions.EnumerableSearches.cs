using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Data
{
    public static partial class DbContextExtensions
    {
        /// <summary>The filter text of a search given as any sequence (the sales summary's hourly tab passes its list cast to IEnumerable): the same as the list form.</summary>
        public static void GetEntityQueryExpression(this IEnumerable<EntitySearch> entitySearches, ref string whereClause, List<ObjectParameter> parameters, string prefix = "", string alias = "it", int startIndex = 0)
        {
            (entitySearches == null ? null : entitySearches.ToList()).GetEntityQueryExpression(ref whereClause, parameters, prefix, alias, startIndex);
        }
    }
}
