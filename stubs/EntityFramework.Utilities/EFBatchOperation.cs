// Stand-in for the Entity Framework batch operations library (EntityFramework.Utilities), not served by any registry:
// insert, update and delete many rows of one DbSet through the context, leaving the inserted and updated rows untracked.
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;

namespace EntityFramework.Utilities
{
    public static class EFBatchOperation
    {
        public static EFBatchOperation<TContext, T> For<TContext, T>(TContext context, IDbSet<T> set)
            where TContext : DbContext
            where T : class
        {
            return new EFBatchOperation<TContext, T>(context, set);
        }
    }

    public class ForeignKeyCfg
    {
    }

    public class ScriptEvent
    {
    }

    public class WarningResult<T>
    {
        public T Entity { get; set; }
        public string Message { get; set; }
    }

    public class UpdateSpecification<T>
    {
        public Expression<Func<T, object>>[] Properties { get; private set; } = new Expression<Func<T, object>>[0];

        public UpdateSpecification<T> ColumnsToUpdate(params Expression<Func<T, object>>[] properties)
        {
            Properties = properties ?? new Expression<Func<T, object>>[0];
            return this;
        }
    }

    public class EFBatchOperation<TContext, T>
        where TContext : DbContext
        where T : class
    {
        private readonly TContext context;
        private readonly IDbSet<T> set;

        internal EFBatchOperation(TContext context, IDbSet<T> set)
        {
            this.context = context;
            this.set = set;
        }

        public void InsertAll(IEnumerable<T> items)
        {
            // This stub inserts the rows through the change tracker, adding each item to the set
            // and saving once, whereas the library writes them with SqlBulkCopy on SQL Server.
            var list = items.ToList();
            foreach (var item in list)
                set.Add(item);
            context.SaveChanges();
            Detach(list);
        }

        /// <summary>
        /// Copies the given columns (every scalar column when none is given) of each item onto the stored row with the
        /// same business keys (the primary key when none is given); an item without a stored row gives a warning.
        /// </summary>
        public List<WarningResult<T>> UpdateAll(IEnumerable<T> items, Action<UpdateSpecification<T>> updateSpecification,
            List<ForeignKeyCfg> fkCfgs = null, string[] businessKeys = null, ScriptEvent scriptEvent = null, string deletedPropertyName = null)
        {
            var specification = new UpdateSpecification<T>();
            updateSpecification?.Invoke(specification);
            var keys = businessKeys != null && businessKeys.Length > 0 ? businessKeys : PrimaryKeyNames();
            var warnings = new List<WarningResult<T>>();
            var updated = new List<T>();
            foreach (var item in items)
            {
                var stored = set.Where(EqualsOn(keys, item)).FirstOrDefault();
                if (stored == null)
                {
                    warnings.Add(new WarningResult<T> { Entity = item, Message = "No stored row has the keys " + string.Join(", ", keys) + " of this item." });
                    continue;
                }
                var entry = context.Entry(stored);
                var columns = specification.Properties.Length > 0 ? specification.Properties.Select(MemberName) : entry.CurrentValues.PropertyNames.Except(keys);
                foreach (var column in columns)
                    entry.Property(column).CurrentValue = typeof(T).GetProperty(column).GetValue(item);
                updated.Add(stored);
            }
            context.SaveChanges();
            Detach(updated);
            return warnings;
        }

        public EFBatchOperationFiltered<TContext, T> Where(Expression<Func<T, bool>> predicate)
        {
            return new EFBatchOperationFiltered<TContext, T>(context, set, predicate);
        }

        private void Detach(IEnumerable<T> entities)
        {
            foreach (var entity in entities)
                context.Entry(entity).State = EntityState.Detached;
        }

        private string[] PrimaryKeyNames()
        {
            var objectContext = ((IObjectContextAdapter)context).ObjectContext;
            return objectContext.CreateObjectSet<T>().EntitySet.ElementType.KeyMembers.Select(m => m.Name).ToArray();
        }

        private static Expression<Func<T, bool>> EqualsOn(IEnumerable<string> names, T item)
        {
            var parameter = Expression.Parameter(typeof(T), "e");
            Expression body = null;
            foreach (var name in names)
            {
                var property = typeof(T).GetProperty(name);
                var equal = Expression.Equal(Expression.Property(parameter, property), Expression.Constant(property.GetValue(item), property.PropertyType));
                body = body == null ? equal : Expression.AndAlso(body, equal);
            }
            return Expression.Lambda<Func<T, bool>>(body ?? Expression.Constant(false), parameter);
        }

        private static string MemberName(Expression<Func<T, object>> property)
        {
            var body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
            return ((MemberExpression)body).Member.Name;
        }
    }

    public class EFBatchOperationFiltered<TContext, T>
        where TContext : DbContext
        where T : class
    {
        private readonly TContext context;
        private readonly IDbSet<T> set;
        private readonly Expression<Func<T, bool>> predicate;

        internal EFBatchOperationFiltered(TContext context, IDbSet<T> set, Expression<Func<T, bool>> predicate)
        {
            this.context = context;
            this.set = set;
            this.predicate = predicate;
        }

        /// <summary>Deletes the rows that match the filter and returns how many there were.</summary>
        public int Delete()
        {
            // This stub loads every matching row into memory and removes each one through the
            // change tracker before saving once, whereas the library runs a single DELETE
            // statement built from the predicate without loading the rows.
            var rows = set.Where(predicate).ToList();
            foreach (var row in rows)
                set.Remove(row);
            context.SaveChanges();
            return rows.Count;
        }
    }
}
