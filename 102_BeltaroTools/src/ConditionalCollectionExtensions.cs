// Beltaro framework (Beltaro.Tools), a member the Adm.Regra.Federado tax-rule screen's lookups use: adding an item to a
// collection only when a condition holds (the "&&" joining a new search condition to earlier ones).
using System.Collections.Generic;

namespace Beltaro.Tools
{
    public static class ConditionalCollectionExtensions
    {
        /// <summary>Adds item to list when condition is true; otherwise leaves list as it is.</summary>
        public static void AddIf<T>(this ICollection<T> list, bool condition, T item)
        {
            if (condition) list.Add(item);
        }
    }
}
