// Beltaro framework (Beltaro.LinqExtensions), missing from the first commit: the entity set the model contexts
// expose. It works on the context's own DbSet<T> and adds the filters given with SetFilter (tenant, economic
// group, branch) to every query read from it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Beltaro.LinqExtensions
{
    /// <summary>
    /// A DbSet&lt;T&gt; whose queries carry the filters given with SetFilter. It keeps the context's own set for
    /// writes and hands Entity Framework the filtered query, so the filters also hold when the set is used inside
    /// another query (joins, Any, Contains).
    /// </summary>
    public class ExtendedDbSet<T> : DbSet<T> where T : class
    {
        private static readonly FieldInfo InternalQueryField = typeof(DbQuery<T>).GetField("_internalQuery", BindingFlags.Instance | BindingFlags.NonPublic);

        private readonly DbContext _context;
        private readonly List<Expression<Func<T, bool>>> _filters = new List<Expression<Func<T, bool>>>();
        private readonly List<string> _includes = new List<string>();
        private readonly bool _noTracking;

        public ExtendedDbSet(DbContext context)
        {
            _context = context;
            Rebuild();
        }

        private ExtendedDbSet(ExtendedDbSet<T> source, string include, bool noTracking)
        {
            _context = source._context;
            _filters.AddRange(source._filters);
            _includes.AddRange(source._includes);
            if (include != null) _includes.Add(include);
            _noTracking = noTracking;
            Rebuild();
        }

        /// <summary>The context's own set, without filters.</summary>
        public DbSet<T> Set { get { return _context.Set<T>(); } }

        /// <summary>The filters every query of this set applies, in the order they were set.</summary>
        public ReadOnlyCollection<Expression<Func<T, bool>>> Filters { get { return _filters.AsReadOnly(); } }

        /// <summary>Adds a filter to the queries of this set; the filters set before hold too, with or without append.</summary>
        public ExtendedDbSet<T> SetFilter(Expression<Func<T, bool>> filter, bool append = false)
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

        /// <summary>The context set with the includes and tracking option, then each filter.</summary>
        public IQueryable<T> Query
        {
            get
            {
                IQueryable<T> query = Set;
                foreach (var include in _includes) query = query.Include(include);
                if (_noTracking) query = query.AsNoTracking();
                foreach (var filter in _filters) query = query.Where(filter);
                return query;
            }
        }

        /// <summary>Points the query side of this set (enumeration, Expression, Provider) at Query.</summary>
        private void Rebuild()
        {
            InternalQueryField.SetValue(this, InternalQueryField.GetValue((DbQuery<T>)Query));
        }

        /// <summary>A string predicate ("ID_LOJA == @0", or named ObjectParameters "@p") over this filtered set.</summary>
        public IQueryable<T> Where(string predicate, params object[] values)
        {
            return Dynamic.DynamicQueryable.Where(this, predicate, values);
        }

        public override DbQuery<T> Include(string path) { return new ExtendedDbSet<T>(this, path, _noTracking); }
        public override DbQuery<T> AsNoTracking() { return new ExtendedDbSet<T>(this, null, true); }

        public override T Add(T entity) { return Set.Add(entity); }
        public override IEnumerable<T> AddRange(IEnumerable<T> entities) { return Set.AddRange(entities); }
        public override T Attach(T entity) { return Set.Attach(entity); }
        public override T Remove(T entity) { return Set.Remove(entity); }
        public override IEnumerable<T> RemoveRange(IEnumerable<T> entities) { return Set.RemoveRange(entities); }
        public override T Create() { return Set.Create(); }
        public override TDerivedEntity Create<TDerivedEntity>() { return Set.Create<TDerivedEntity>(); }
        public override ObservableCollection<T> Local { get { return Set.Local; } }
        public override DbSqlQuery<T> SqlQuery(string sql, params object[] parameters) { return Set.SqlQuery(sql, parameters); }

        /// <summary>Finds by key like DbSet.Find, but gives null for an entity the filters exclude.</summary>
        public override T Find(params object[] keyValues)
        {
            return Visible(Set.Find(keyValues));
        }

        public override async Task<T> FindAsync(CancellationToken cancellationToken, params object[] keyValues)
        {
            return Visible(await Set.FindAsync(cancellationToken, keyValues));
        }

        public override Task<T> FindAsync(params object[] keyValues)
        {
            return FindAsync(CancellationToken.None, keyValues);
        }

        private T Visible(T entity)
        {
            if (entity == null || _filters.Count == 0) return entity;
            return _filters.All(f => f.Compile()(entity)) ? entity : null;
        }
    }
}
