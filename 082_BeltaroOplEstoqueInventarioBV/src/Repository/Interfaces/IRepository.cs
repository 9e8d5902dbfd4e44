using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Beltaro.Opl.Estoque.Inventario.BV.Repository.Interfaces
{
    /// <summary>
    /// Desenvolvedor pode criar uma classe do repositório baseada nesta interface,
    /// quando não há legado. Para ter compatibilidade com o legado use a interface
    /// IDataProvider.
    /// </summary>
    public interface IRepository<T> where T : class
    {
        /// <summary>
        /// The parameter has type T, not Guid, so callers pass an entity instance here.
        /// </summary>
        T GetByGuid(T Guid);
        T GetById(int id);
        IEnumerable<T> List();
        /// <summary>
        /// Expression filter. Whether it is translated to the database or run in memory depends on
        /// the implementation.
        /// </summary>
        IEnumerable<T> List(Expression<Func<T, bool>> predicate);
        void Add(T entity);
        void Delete(T entity);
        void Edit(T entity);
    }
}
