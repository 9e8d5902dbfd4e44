// Stand-in for the Breeze server library (Breeze.Core), not served by any registry: applies the OData-style query
// options that a Breeze client puts on a query URL ($filter, $orderby, $skip, $top, $select, $expand, $inlinecount)
// to an IQueryable.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;

namespace Breeze.Core
{
    /// <summary>The page of results and the count before paging, returned for $inlinecount=allpages.</summary>
    public class QueryResult
    {
        public IEnumerable Results { get; set; }
        public long InlineCount { get; set; }
    }

    public class QueryOptions
    {
        public string Filter { get; set; }
        public string OrderBy { get; set; }
        public string Select { get; set; }
        public string Expand { get; set; }
        public int? Skip { get; set; }
        public int? Top { get; set; }
        public bool InlineCount { get; set; }

        public bool IsEmpty => Filter == null && OrderBy == null && Select == null && Expand == null && Skip == null && Top == null && !InlineCount;

        public static QueryOptions Parse(IEnumerable<KeyValuePair<string, string>> queryString)
        {
            var options = new QueryOptions();
            foreach (var pair in queryString)
            {
                var value = string.IsNullOrWhiteSpace(pair.Value) ? null : pair.Value.Trim();
                switch (pair.Key)
                {
                    case "$filter": options.Filter = value; break;
                    case "$orderby": options.OrderBy = value; break;
                    case "$select": options.Select = value; break;
                    case "$expand": options.Expand = value; break;
                    case "$skip": options.Skip = value == null ? (int?)null : int.Parse(value); break;
                    case "$top": options.Top = value == null ? (int?)null : int.Parse(value); break;
                    case "$inlinecount": options.InlineCount = value == "allpages"; break;
                }
            }
            return options;
        }

        /// <summary>
        /// Returns the filtered, ordered and paged query; a list of dictionaries when $select is given; wrapped in a
        /// <see cref="QueryResult"/> when $inlinecount=allpages.
        /// </summary>
        public object Apply(IQueryable source)
        {
            var elementType = source.ElementType;
            if (Expand != null)
                foreach (var path in SplitList(Expand))
                    source = System.Data.Entity.QueryableExtensions.Include(source, path.Replace('/', '.'));
            if (Filter != null)
            {
                var parameter = Expression.Parameter(elementType, "it");
                var predicate = new FilterParser(Filter, parameter).ParsePredicate();
                source = source.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Where", new[] { elementType }, source.Expression,
                    Expression.Quote(Expression.Lambda(predicate, parameter))));
            }
            if (OrderBy != null)
            {
                var first = true;
                foreach (var item in SplitList(OrderBy))
                {
                    var parts = item.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    var parameter = Expression.Parameter(elementType, "it");
                    var key = new FilterParser(parts[0], parameter).Parse();
                    source = Order(source, Expression.Lambda(key, parameter), first, parts.Length > 1 && parts[1].Equals("desc", StringComparison.OrdinalIgnoreCase));
                    first = false;
                }
            }
            else if ((Skip != null || Top != null) && !IsOrdered(source.Expression))
            {
                // Paging needs a stable order (Entity Framework refuses Skip without one): order by the [Key] properties.
                var first = true;
                foreach (var property in elementType.GetProperties().Where(p => p.IsDefined(typeof(KeyAttribute), true)))
                {
                    var parameter = Expression.Parameter(elementType, "it");
                    source = Order(source, Expression.Lambda(Expression.Property(parameter, property), parameter), first, false);
                    first = false;
                }
            }
            long? count = null;
            if (InlineCount)
                count = source.Provider.Execute<int>(Expression.Call(typeof(Queryable), "Count", new[] { elementType }, source.Expression));
            if (Skip != null)
                source = source.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Skip", new[] { elementType }, source.Expression, Expression.Constant(Skip.Value)));
            if (Top != null)
                source = source.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Take", new[] { elementType }, source.Expression, Expression.Constant(Top.Value)));

            IEnumerable results = source;
            if (Select != null)
            {
                var paths = SplitList(Select).Select(p => p.Split('/')).ToList();
                results = ((IEnumerable)source).Cast<object>().Select(item => Project(item, paths)).ToList();
            }
            if (count == null)
                return results;
            return new QueryResult { Results = results as IList ?? results.Cast<object>().ToList(), InlineCount = count.Value };
        }

        static IQueryable Order(IQueryable source, LambdaExpression key, bool first, bool descending)
        {
            var method = (first ? "OrderBy" : "ThenBy") + (descending ? "Descending" : "");
            return source.Provider.CreateQuery(Expression.Call(typeof(Queryable), method, new[] { source.ElementType, key.ReturnType }, source.Expression,
                Expression.Quote(key)));
        }

        static bool IsOrdered(Expression expression)
        {
            return expression is MethodCallExpression call && (call.Method.Name.StartsWith("OrderBy") || call.Method.Name.StartsWith("ThenBy"));
        }

        static Dictionary<string, object> Project(object item, List<string[]> paths)
        {
            var result = new Dictionary<string, object>();
            foreach (var path in paths)
            {
                var target = result;
                var value = item;
                for (var i = 0; i < path.Length; i++)
                {
                    var property = value == null ? null : FilterParser.FindProperty(value.GetType(), path[i]);
                    var name = property?.Name ?? path[i];
                    value = property?.GetValue(value);
                    if (i == path.Length - 1)
                    {
                        target[name] = value;
                    }
                    else
                    {
                        if (!(target.TryGetValue(name, out var nested) && nested is Dictionary<string, object> dictionary))
                            target[name] = dictionary = value == null ? null : new Dictionary<string, object>();
                        if (dictionary == null)
                            break;
                        target = dictionary;
                    }
                }
            }
            return result;
        }

        static IEnumerable<string> SplitList(string list)
        {
            return list.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0);
        }
    }
}
