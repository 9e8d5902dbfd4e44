/*
 * Generic CRUD contract over any reference type T.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Apoio.BV.Repository.Contracts
{
    public interface IRepository<T> where T : class
    {
        /// <summary>
        /// Looks up by a T instance, not by a Guid value, despite the parameter name.
        /// </summary>
        T GetByGuid(T Guid);
        T GetById(int id);
        IEnumerable<T> List();
        IEnumerable<T> List(Expression<Func<T, bool>> predicate);
        void Add(T entity);
        void Delete(T entity);
        void Edit(T entity);
    }
}
