// Beltaro framework (Beltaro.Data), a member the Adm.Regra.Federado tax-rule screen's lookups use: the entity-set filter
// of the object-context API, a string predicate with its named ObjectParameters ("@p0"), here over any IQueryable (the
// EF6 sets of this program), through the framework's dynamic Where.
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Beltaro.Data
{
    public static class ObjectParameterQueryableExtensions
    {
        /// <summary>The rows of source that satisfy predicate, whose @-names are filled from parameters.</summary>
        public static IQueryable<T> Where<T>(this IQueryable<T> source, string predicate, params ObjectParameter[] parameters)
        {
            return Beltaro.LinqExtensions.Dynamic.DynamicQueryable.Where(source, predicate, (object[])parameters);
        }
    }
}
