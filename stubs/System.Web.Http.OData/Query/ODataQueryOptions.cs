// Stand-in for ASP.NET Web API OData v3 (System.Web.Http.OData.Query), not served by any registry: reads the
// query options of a request ($filter, $orderby, $skip, $top, $inlinecount, $select, $expand) and applies them to
// an IQueryable.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Web.Http.OData.Builder;
using System.Web.Http.OData.Query.Expressions;
using Microsoft.Data.OData;
using Microsoft.Data.OData.Query;

namespace System.Web.Http.OData.Query
{
    /// <summary>Which properties to write ($select; null = all) and which navigation properties to write nested ($expand).</summary>
    internal sealed class SelectExpandNode
    {
        public HashSet<string> Selected;
        public readonly Dictionary<string, SelectExpandNode> Expanded = new Dictionary<string, SelectExpandNode>();

        public int Depth
        {
            get { return Expanded.Count == 0 ? 0 : 1 + Expanded.Values.Max(n => n.Depth); }
        }

        public bool IsSelected(string name)
        {
            return Selected == null || Selected.Contains("*") || Selected.Contains(name);
        }

        public IEnumerable<string> ExpandPaths(string prefix)
        {
            foreach (var pair in Expanded)
            {
                var path = prefix == null ? pair.Key : prefix + "." + pair.Key;
                yield return path;
                foreach (var sub in pair.Value.ExpandPaths(path))
                    yield return sub;
            }
        }
    }

    internal sealed class ODataQueryOptions
    {
        readonly Dictionary<string, string> raw;

        /// <summary>
        /// Web API OData builds this class from an ODataQueryContext and the request, whereas this
        /// stub takes only the element type with the request.
        /// </summary>
        public ODataQueryOptions(HttpRequestMessage request, Type elementType)
        {
            ElementType = elementType;
            raw = request.GetQueryNameValuePairs().Where(p => p.Key.StartsWith("$", StringComparison.Ordinal))
                .GroupBy(p => p.Key).ToDictionary(g => g.Key, g => g.Last().Value);
            Filter = Get("$filter");
            OrderBy = Get("$orderby");
            Skip = GetInt("$skip");
            Top = GetInt("$top");
            var inlineCount = Get("$inlinecount");
            if (inlineCount != null && inlineCount != "allpages" && inlineCount != "none")
                throw new ODataException("$inlinecount must be 'allpages' or 'none'.");
            InlineCount = inlineCount == "allpages";
            SelectExpand = ParseSelectExpand(Get("$select"), Get("$expand"));
        }

        public Type ElementType { get; private set; }
        public string Filter { get; private set; }
        public string OrderBy { get; private set; }
        public int? Skip { get; private set; }
        public int? Top { get; private set; }
        public bool InlineCount { get; private set; }
        public SelectExpandNode SelectExpand { get; private set; }

        public IEnumerable<AllowedQueryOptions> UsedOptions
        {
            get
            {
                var map = new Dictionary<string, AllowedQueryOptions>
                {
                    { "$filter", AllowedQueryOptions.Filter }, { "$expand", AllowedQueryOptions.Expand }, { "$select", AllowedQueryOptions.Select },
                    { "$orderby", AllowedQueryOptions.OrderBy }, { "$top", AllowedQueryOptions.Top }, { "$skip", AllowedQueryOptions.Skip },
                    { "$inlinecount", AllowedQueryOptions.InlineCount }, { "$format", AllowedQueryOptions.Format }, { "$skiptoken", AllowedQueryOptions.SkipToken }
                };
                return raw.Keys.Where(map.ContainsKey).Select(k => map[k]);
            }
        }

        string Get(string name)
        {
            string value;
            return raw.TryGetValue(name, out value) && !string.IsNullOrWhiteSpace(value) ? value.Trim() : null;
        }

        int? GetInt(string name)
        {
            var text = Get(name);
            if (text == null)
                return null;
            int value;
            if (!int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out value))
                throw new ODataException(name + " must be a non-negative integer.");
            return value;
        }

        static SelectExpandNode ParseSelectExpand(string select, string expand)
        {
            var root = new SelectExpandNode();
            foreach (var path in Split(expand))
            {
                var node = root;
                foreach (var name in path.Split('/'))
                {
                    SelectExpandNode child;
                    if (!node.Expanded.TryGetValue(name, out child))
                        node.Expanded[name] = child = new SelectExpandNode();
                    node = child;
                }
            }
            foreach (var path in Split(select))
            {
                var names = path.Split('/');
                var node = root;
                for (int i = 0; i < names.Length && node != null; i++)
                {
                    if (node.Selected == null)
                        node.Selected = new HashSet<string>();
                    node.Selected.Add(names[i]);
                    SelectExpandNode child;
                    node = node.Expanded.TryGetValue(names[i], out child) ? child : null;
                }
            }
            return root;
        }

        static IEnumerable<string> Split(string text)
        {
            return text == null ? Enumerable.Empty<string>() : text.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0);
        }

        /// <summary>Applies $filter, then counts ($inlinecount), then $orderby, $skip, $top and the page size; paged
        /// database queries without $orderby are sorted by key so pages are stable. <paramref name="truncated"/> tells
        /// whether the page size cut the result.</summary>
        public List<object> Apply(IQueryable query, int pageSize, out long? count, out bool truncated)
        {
            // Web API OData's ApplyTo returns a composed IQueryable, but this stub runs the query
            // and returns the materialized rows as a list.
            bool inMemory = query is EnumerableQuery;
            if (Filter != null)
                query = Call("Where", query, FilterBinder.BindFilter(UriQueryExpressionParser.ParseFilter(Filter), ElementType, inMemory));
            count = InlineCount ? (long?)Count(query) : null;
            if (OrderBy != null)
            {
                bool first = true;
                foreach (var token in UriQueryExpressionParser.ParseOrderBy(OrderBy))
                {
                    var descending = token.Direction == OrderByDirection.Descending;
                    query = Call(first ? (descending ? "OrderByDescending" : "OrderBy") : (descending ? "ThenByDescending" : "ThenBy"),
                        query, FilterBinder.BindOrderBy(token.Expression, ElementType, inMemory));
                    first = false;
                }
            }
            else if (!inMemory && (Skip != null || Top != null || pageSize > 0))
                query = OrderByKey(query);
            if (Skip != null)
                query = Call("Skip", query, Skip.Value);
            int? take = Top;
            if (pageSize > 0 && (take == null || take > pageSize))
                take = pageSize + 1;
            if (take != null)
                query = Call("Take", query, take.Value);
            // $expand becomes an Entity Framework Include in this stub, whereas Web API OData
            // projects results through its own select and expand binding.
            foreach (var path in SelectExpand.ExpandPaths(null))
                query = (IQueryable)typeof(System.Data.Entity.QueryableExtensions).GetMethods()
                    .First(m => m.Name == "Include" && m.IsGenericMethod && m.GetParameters()[1].ParameterType == typeof(string))
                    .MakeGenericMethod(query.ElementType).Invoke(null, new object[] { query, path });
            var result = new List<object>();
            foreach (var item in query) // Entity Framework can't cast an entity query to object
                result.Add(item);
            truncated = pageSize > 0 && result.Count > pageSize && (Top == null || Top > pageSize);
            if (truncated)
                result.RemoveAt(result.Count - 1);
            return result;
        }

        IQueryable OrderByKey(IQueryable query)
        {
            var keys = ClrTypeInspector.GetKeys(ElementType);
            var properties = keys.Length > 0 ? keys : ClrTypeInspector.GetProperties(ElementType)
                .Where(p => p.Kind == ClrPropertyKind.Primitive && p.ElementType != typeof(byte[])).Select(p => p.Property).Take(1).ToArray();
            bool first = true;
            foreach (var property in properties)
            {
                var it = Expression.Parameter(ElementType, "$it");
                query = Call(first ? "OrderBy" : "ThenBy", query, Expression.Lambda(Expression.Property(it, property), it));
                first = false;
            }
            return query;
        }

        static IQueryable Call(string method, IQueryable query, LambdaExpression lambda)
        {
            var info = typeof(Queryable).GetMethods().First(m => m.Name == method && m.GetParameters().Length == 2
                && m.GetGenericArguments().Length == (method == "Where" ? 1 : 2)
                && m.GetParameters()[1].ParameterType.GetGenericArguments()[0].GetGenericArguments().Length == 2);
            var generic = method == "Where" ? info.MakeGenericMethod(query.ElementType) : info.MakeGenericMethod(query.ElementType, lambda.ReturnType);
            return query.Provider.CreateQuery(Expression.Call(null, generic, query.Expression, Expression.Quote(lambda)));
        }

        static int Count(IQueryable query)
        {
            var info = typeof(Queryable).GetMethods().First(m => m.Name == "Count" && m.GetParameters().Length == 1);
            return query.Provider.Execute<int>(Expression.Call(null, info.MakeGenericMethod(query.ElementType), query.Expression));
        }

        static IQueryable Call(string method, IQueryable query, int value)
        {
            var info = typeof(Queryable).GetMethods().First(m => m.Name == method && m.GetParameters().Length == 2 && m.GetParameters()[1].ParameterType == typeof(int));
            return query.Provider.CreateQuery(Expression.Call(null, info.MakeGenericMethod(query.ElementType), query.Expression, Expression.Constant(value)));
        }
    }
}
