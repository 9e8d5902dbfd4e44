using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Beltaro.Tools
{
    /// <summary>
    /// Projections of the generated join queries (Loja.Carga SkuEstoqueDomainService.GetCatStkSaldoByEntitySearch).
    /// </summary>
    public static class ExpressionSerializer
    {
        /// <summary>
        /// The view rows of a join query: each element carries its row as its one member of type T, built with the fields
        /// that the "source#target" pairs of <paramref name="fields"/> (separated by ';') name. Where every pair names a field
        /// of the row itself (source and target alike) the rows are taken as the query built them (LINQ to Entities refuses a
        /// second, different initialization of the same type); otherwise each row is a new T with only the target fields set
        /// from the source paths of the element's row. The query stays deferred.
        /// </summary>
        public static IQueryable<T> FilterFields<T>(IQueryable source, string fields) where T : new()
        {
            var element = Expression.Parameter(source.ElementType, "e");
            Expression row = typeof(T).IsAssignableFrom(source.ElementType) ? (Expression)element : null;
            if (row == null)
            {
                var member = source.ElementType.GetProperties(BindingFlags.Public | BindingFlags.Instance).Single(p => p.PropertyType == typeof(T));
                row = Expression.Property(element, member);
            }
            var pairs = (fields ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(pair => pair.Split('#')).ToList();
            if (pairs.All(pair => pair.Length == 1 || pair[0].Trim() == pair[1].Trim()))
                return source.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), "Select", new[] { source.ElementType, typeof(T) }, source.Expression, Expression.Quote(Expression.Lambda(row, element))));
            var bindings = (fields ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split('#'))
                .Select(pair => new { Source = pair[0].Trim(), Target = (pair.Length > 1 ? pair[1] : pair[0]).Trim() })
                .Select(pair =>
                {
                    var target = typeof(T).GetProperty(pair.Target, BindingFlags.Public | BindingFlags.Instance);
                    Expression value = pair.Source.Split('.').Aggregate(row, Expression.Property);
                    if (value.Type != target.PropertyType) value = Expression.Convert(value, target.PropertyType);
                    return (MemberBinding)Expression.Bind(target, value);
                })
                .ToList();
            var selector = Expression.Lambda(Expression.MemberInit(Expression.New(typeof(T)), bindings), element);
            return source.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), "Select", new[] { source.ElementType, typeof(T) }, source.Expression, Expression.Quote(selector)));
        }
    }
}
