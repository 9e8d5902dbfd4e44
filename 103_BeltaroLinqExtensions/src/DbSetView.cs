// Beltaro framework (Beltaro.LinqExtensions), missing from the first commit: a read-only set over a view query
// (a LINQ projection built by the view class's GetQuery), with the same SetFilter filters as ExtendedDbSet.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Beltaro.LinqExtensions
{
    public class DbSetView<T> : DbSet<T> where T : class
    {
        private static readonly FieldInfo InternalQueryField = typeof(DbQuery<T>).GetField("_internalQuery", BindingFlags.Instance | BindingFlags.NonPublic);

        private readonly DbContext _context;
        private readonly IQueryable<T> _source;
        private readonly Func<DbContext, string, ObjectParameter[], IQueryable<T>> _queryByParam;
        private readonly List<Expression<Func<T, bool>>> _filters = new List<Expression<Func<T, bool>>>();

        public DbSetView(DbContext context, IQueryable<T> query, Func<DbContext, string, ObjectParameter[], IQueryable<T>> queryByParam = null)
        {
            _context = context;
            _source = query;
            _queryByParam = queryByParam;
            Rebuild();
        }

        public DbContext Context { get { return _context; } }

        public ReadOnlyCollection<Expression<Func<T, bool>>> Filters { get { return _filters.AsReadOnly(); } }

        /// <summary>Adds a filter to the queries of this view; the filters set before hold too, with or without append.</summary>
        public DbSetView<T> SetFilter(Expression<Func<T, bool>> filter, bool append = false)
        {
            _filters.Add(EnumerableExtensions.Translatable(filter));
            Rebuild();
            return this;
        }

        public void ClearFilters()
        {
            _filters.Clear();
            Rebuild();
        }

        /// <summary>The view query with this view's filters.</summary>
        public IQueryable<T> Query
        {
            get { return ApplyFilters(_source); }
        }

        /// <summary>
        /// A string predicate over the view. With named ObjectParameters the view's GetQueryByParam builds the query
        /// from the predicate; otherwise the predicate is applied to Query. This view's filters apply in both cases.
        /// </summary>
        public IQueryable<T> Where(string predicate, params object[] values)
        {
            values = values ?? new object[0];
            if (_queryByParam == null || !values.All(v => v is ObjectParameter)) return Dynamic.DynamicQueryable.Where(Query, predicate, values);
            return ApplyFilters(_queryByParam(_context, predicate, values.Cast<ObjectParameter>().ToArray()));
        }

        private IQueryable<T> ApplyFilters(IQueryable<T> query)
        {
            foreach (var filter in _filters) query = query.Where(filter);
            return query;
        }

        private void Rebuild()
        {
            var dbQuery = Query as DbQuery<T>;
            if (dbQuery != null) InternalQueryField.SetValue(this, InternalQueryField.GetValue(dbQuery));
        }

        public override DbQuery<T> AsNoTracking() { return this; }
        public override DbQuery<T> Include(string path) { return this; }
    }
}
