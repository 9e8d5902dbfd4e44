using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository.Contracts;

namespace Beltaro.Adm.NF.BV.Repository
{
    /// <summary>
    /// Classe genérica para a implementação de operações CRUD implicitas
    /// </summary>
    public class Repository<T> : Repository, IRepository<T> where T : class
    {
        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public void Add(T entity)
        {
            // Each call saves at once, so every Add, Delete or Edit is its own commit rather than
            // one shared unit of work.
            DbContext.Set<T>().Add(entity);
            DbContext.SaveBaseChanges();
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public void Delete(T entity)
        {
            // Remove needs an entity tracked by this context; a detached instance raises an
            // exception before anything is saved.
            DbContext.Set<T>().Remove(entity);
            DbContext.SaveBaseChanges();
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public void Edit(T entity)
        {
            // Marking the entity Modified attaches it and writes every column on save, not only
            // the changed ones.
            DbContext.Entry(entity).State = EntityState.Modified;
            DbContext.SaveBaseChanges();
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public T GetByGuid(T Guid)
        {
            // Find takes key values, so the key values are read from the entity passed here.
            var keyNames = ((IObjectContextAdapter)DbContext).ObjectContext.CreateObjectSet<T>().EntitySet.ElementType.KeyMembers.Select(k => k.Name);
            var keyValues = keyNames.Select(n => typeof(T).GetProperty(n).GetValue(Guid)).ToArray();
            return DbContext.Set<T>().Find(keyValues);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public T GetById(int id)
        {
            return DbContext.Set<T>().Find(id);
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public IEnumerable<T> List()
        {
            // This reads the whole table when enumerated and filters in memory from then on.
            return DbContext.Set<T>().AsEnumerable();
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public IEnumerable<T> List(Expression<Func<T, bool>> predicate)
        {
            // The predicate is translated to SQL; filters applied after AsEnumerable run in
            // memory.
            return DbContext.Set<T>().Where(predicate).AsEnumerable();
        }
    }
}
