/*
 * Generic repository contract for any reference type T, covering single lookups, listing, and add,
 * delete and edit operations.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Beltaro.Opl.Estoque.Consulta.BV.Repository.Contracts
{
    public interface IRepository<T> where T : class
    {
        T GetByGuid(T Guid);
        T GetById(int id);
        IEnumerable<T> List();
        /// <summary>
        /// Takes an expression tree rather than a delegate, so an implementation can translate the
        /// filter.
        /// </summary>
        IEnumerable<T> List(Expression<Func<T, bool>> predicate);
        void Add(T entity);
        void Delete(T entity);
        void Edit(T entity);
    }
}
