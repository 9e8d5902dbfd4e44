// Beltaro framework (Beltaro.LinqExtensions), missing from the first commit: the projection helper the Loja.Carga
// NotaFiscalSerie service calls to re-project the batch rows of the MobileDatabase service.
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.LinqExtensions
{
    public static class QueryableHelper
    {
        /// <summary>
        /// The source projected by selector, still a query (the projection runs in the database). fields names the members
        /// the selector fills (".Member"); each custom step (an Action over the result type) is then applied to every row
        /// as it is read, which needs the rows in memory.
        /// </summary>
        public static IQueryable<TResult> CustomSelect<TSource, TResult>(IQueryable<TSource> source, Expression<Func<TSource, TResult>> selector, string[] fields, Delegate[] customSteps)
        {
            var projected = source.Select(selector);
            var steps = (customSteps ?? new Delegate[0]).OfType<Action<TResult>>().ToArray();
            if (steps.Length == 0)
                return projected;
            return projected.AsEnumerable().Select(row =>
            {
                foreach (var step in steps)
                    step(row);
                return row;
            }).AsQueryable();
        }
    }
}
