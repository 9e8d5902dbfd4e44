// Beltaro framework (Beltaro.Tools), missing from the first commit: the conditional filter the Loja.Caixa domain
// services chain on their queries.
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.Tools
{
    public static partial class ObjectExtension
    {
        /// <summary>The query filtered by predicate when condition holds; the query as it is otherwise.</summary>
        public static IQueryable<T> WhereIf<T>(this IQueryable<T> query, bool condition, Expression<Func<T, bool>> predicate)
        {
            return condition ? query.Where(predicate) : query;
        }
    }
}

namespace Beltaro.Tools
{
    /// <summary>
    /// Marks a BV view as a publication entity; UseDatabase false says its rows are built by the service (a screen's
    /// filter or summary view) rather than read from a model entity set.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class BeltaroPublicationEntityAttribute : Attribute
    {
        public BeltaroPublicationEntityAttribute() { UseDatabase = true; }

        public bool UseDatabase { get; set; }
    }
}
