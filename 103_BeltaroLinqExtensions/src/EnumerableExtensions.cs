// Beltaro framework (Beltaro.LinqExtensions), missing from the first commit: the list tests the model contexts use
// in their set filters (an int list against a nullable column), kept translatable by Entity Framework.
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Beltaro.LinqExtensions
{
    public static class EnumerableExtensions
    {
        private static readonly MethodInfo NullableContains = typeof(EnumerableExtensions).GetMethod("Contains", new[] { typeof(IEnumerable<int>), typeof(int?) });
        private static readonly MethodInfo EnumerableContains = typeof(Enumerable).GetMethods().First(m => m.Name == "Contains" && m.GetParameters().Length == 2).MakeGenericMethod(typeof(int));

        /// <summary>True when value has a value that is in source.</summary>
        public static bool Contains(this IEnumerable<int> source, int? value)
        {
            return value.HasValue && source != null && Enumerable.Contains(source, value.Value);
        }

        /// <summary>
        /// Rewrites calls to Contains(IEnumerable&lt;int&gt;, int?) in a filter into "value != null &amp;&amp;
        /// Enumerable.Contains(source, (int)value)", which Entity Framework turns into an IN list.
        /// </summary>
        public static Expression<TDelegate> Translatable<TDelegate>(Expression<TDelegate> filter)
        {
            return (Expression<TDelegate>)new ContainsRewriter().Visit(filter);
        }

        private class ContainsRewriter : ExpressionVisitor
        {
            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                if (node.Method == NullableContains)
                {
                    var value = Visit(node.Arguments[1]);
                    return Expression.AndAlso(
                        Expression.NotEqual(value, Expression.Constant(null, typeof(int?))),
                        Expression.Call(EnumerableContains, Visit(node.Arguments[0]), Expression.Convert(value, typeof(int))));
                }
                return base.VisitMethodCall(node);
            }
        }
    }
}
