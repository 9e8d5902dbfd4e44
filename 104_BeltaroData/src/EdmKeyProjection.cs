// Beltaro framework (Beltaro.Data), missing from the first commit: the projection of a model table onto a published
// view by the model keys of the view's properties (BeltaroPublicationField EdmKey "TABLE.COLUMN" or
// "TABLE.NAVIGATION...COLUMN"; a look-up's FunctionalPoint FilterDataKey), as the generated queries of the domain services write it member by member.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Beltaro.Tools;

namespace Beltaro.Data
{
    /// <summary>
    /// Builds one member-initialisation lambda per pair of model and view types and caches it, so
    /// each published property is read from the model column that its key names; properties whose
    /// key cannot be resolved or converted keep the default that the view's constructor gives them.
    /// </summary>
    public static class EdmKeyProjection
    {
        /// <summary>
        /// Keyed by (TModel, TView). GetOrAdd can run Build more than once when two threads race,
        /// but only one lambda is stored and returned.
        /// </summary>
        private static readonly ConcurrentDictionary<Tuple<Type, Type>, LambdaExpression> Projections = new ConcurrentDictionary<Tuple<Type, Type>, LambdaExpression>();

        /// <summary>
        /// When the column type and the property type differ, a value is still bound if both types
        /// are in this list. For example, an int column can fill a long or a decimal? property.
        /// </summary>
        private static readonly Type[] Numbers = { typeof(byte), typeof(short), typeof(int), typeof(long), typeof(decimal), typeof(double), typeof(float) };

        /// <summary>Each row as a new <typeparamref name="TView"/> whose published properties take the model values their EdmKey names.</summary>
        public static IQueryable<TView> SelectByEdmKey<TModel, TView>(this IQueryable<TModel> source) where TView : new()
        {
            // The cast holds because Build makes a lambda whose parameter has type TModel and
            // whose body is a new TView, so Expression.Lambda infers the delegate type
            // Func<TModel, TView>.
            var lambda = (Expression<Func<TModel, TView>>)Projections.GetOrAdd(Tuple.Create(typeof(TModel), typeof(TView)), k => Build(typeof(TModel), typeof(TView)));
            return source.Select(lambda);
        }

        /// <summary>The rows ordered by the view's key properties ([Key]), as paging needs a stable order.</summary>
        public static IQueryable<TView> OrderByKey<TView>(this IQueryable<TView> source)
        {
            // When the view has no [Key] property, the loop below adds nothing and the query is
            // returned with its order unchanged.
            var keys = typeof(TView).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.KeyAttribute), true).Any()).ToList();
            var row = Expression.Parameter(typeof(TView), "row");
            var expression = source.Expression;
            // The first key is passed to OrderBy and every later key to ThenBy. With keys ID_LOJA
            // and ID_PEDIDO, the query becomes OrderBy(row => row.ID_LOJA).ThenBy(row =>
            // row.ID_PEDIDO). Quote is needed because the Queryable methods take expression trees,
            // not delegates.
            for (int i = 0; i < keys.Count; i++)
                expression = Expression.Call(typeof(Queryable), i == 0 ? "OrderBy" : "ThenBy", new[] { typeof(TView), keys[i].PropertyType },
                    expression, Expression.Quote(Expression.Lambda(Expression.Property(row, keys[i]), row)));
            return source.Provider.CreateQuery<TView>(expression);
        }

        private static LambdaExpression Build(Type model, Type view)
        {
            var row = Expression.Parameter(model, "entity0");
            var bindings = new List<MemberBinding>();
            // Only public, settable, non-indexer properties qualify, since Expression.Bind needs a
            // setter.
            foreach (var property in view.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0))
            {
                var published = property.GetCustomAttributes(typeof(BeltaroPublicationFieldAttribute), true).OfType<BeltaroPublicationFieldAttribute>().FirstOrDefault();
                // Surrounding quotes and spaces are trimmed. A usable key needs a dot that
                // separates the table or navigation from the column, as in
                // "LJV_PEDIDO.LX_STATUS_PEDIDO".
                var key = published == null ? null : (published.EdmKey ?? "").Trim('"', ' ');
                if (string.IsNullOrEmpty(key) || !key.Contains("."))
                {
                    // Look-ups publish their columns as the filter data key of their functional point.
                    var point = property.GetCustomAttributes(typeof(FunctionalPointAttribute), true).OfType<FunctionalPointAttribute>().FirstOrDefault();
                    string filterDataKey;
                    key = point != null && point.Values != null && point.Values.TryGetValue("FilterDataKey", out filterDataKey) ? (filterDataKey ?? "").Trim('"', '\'', ' ') : null;
                }
                if (string.IsNullOrEmpty(key) || !key.Contains("."))
                    continue;
                bool throughNavigation;
                var value = Resolve(row, key.Split('.'), out throughNavigation);
                // A key that names no reachable scalar, or a value that Convert rejects, gives
                // null here, and the property is left out of the bindings.
                var converted = value == null ? null : Convert(value, property.PropertyType, throughNavigation);
                if (converted != null)
                    bindings.Add(Expression.Bind(property, converted));
            }
            // The result has the form entity0 => new TView { A = entity0.X, B = entity0.Nav.Y, ...
            // }.
            return Expression.Lambda(Expression.MemberInit(Expression.New(view), bindings), row);
        }

        /// <summary>The member path of the key's columns from the row (the first segment names the row's table, else a navigation of it).</summary>
        private static Expression Resolve(ParameterExpression row, string[] segments, out bool throughNavigation)
        {
            throughNavigation = false;
            // First the leading segment is read as the row's own table and skipped, so
            // "LJV_PEDIDO.LX_STATUS_PEDIDO" resolves to entity0.LX_STATUS_PEDIDO.
            var path = Walk(row, segments.Skip(1).ToArray(), ref throughNavigation);
            if (path == null && Member(row.Type, segments[0]) != null)
            {
                // The failed first walk may already have set the flag, so it is cleared before the
                // whole key is walked as a navigation path.
                throughNavigation = false;
                path = Walk(row, segments, ref throughNavigation);
            }
            return path;
        }

        private static Expression Walk(Expression current, string[] segments, ref bool throughNavigation)
        {
            // A one-segment key, left with nothing to walk after the skip, resolves to nothing.
            if (segments.Length == 0)
                return null;
            for (int i = 0; i < segments.Length; i++)
            {
                var member = Member(current.Type, segments[i]);
                if (member == null)
                    return null;
                bool last = i == segments.Length - 1;
                bool scalar = member.PropertyType.IsValueType || member.PropertyType == typeof(string) || member.PropertyType == typeof(byte[]);
                // Only the last segment may be a scalar, and every earlier segment must be a
                // single reference; a collection is never walked through. For example, "Nav.Col"
                // is accepted, while "Col.X" and "Lista.Col" are rejected.
                if (last != scalar || (!scalar && typeof(IEnumerable).IsAssignableFrom(member.PropertyType)))
                    return null;
                if (!last)
                    throughNavigation = true;
                current = Expression.Property(current, member);
            }
            return current;
        }

        private static PropertyInfo Member(Type type, string name)
        {
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            // A property name match wins; otherwise the first property whose [Column] name equals
            // the segment is used.
            return properties.FirstOrDefault(p => p.Name == name)
                ?? properties.FirstOrDefault(p => p.GetCustomAttributes(typeof(ColumnAttribute), true).OfType<ColumnAttribute>().Any(c => c.Name == name));
        }

        private static Expression Convert(Expression value, Type target, bool throughNavigation)
        {
            var source = value.Type;
            var sourceCore = Nullable.GetUnderlyingType(source) ?? source;
            var targetCore = Nullable.GetUnderlyingType(target) ?? target;
            if (sourceCore != targetCore && !(Numbers.Contains(sourceCore) && Numbers.Contains(targetCore)))
                return null;
            // Reference values such as string or byte[] are bound only when the column type and
            // the property type are the same.
            if (!source.IsValueType)
                return source == target ? value : null;
            // A column read through a navigation is null when the row has no related row.
            if (throughNavigation && source == sourceCore)
                value = Expression.Convert(value, typeof(Nullable<>).MakeGenericType(sourceCore));
            // A nullable value going into a non-nullable property falls back to the default of the
            // column type. For example, an int? read through a missing navigation gives 0 for an
            // int property.
            if (value.Type != sourceCore && target.IsValueType && Nullable.GetUnderlyingType(target) == null)
                value = Expression.Coalesce(value, Expression.Constant(Activator.CreateInstance(sourceCore)));
            // The last step converts between numeric or nullable forms, for example int? to long?.
            return value.Type == target ? value : Expression.Convert(value, target);
        }
    }
}
