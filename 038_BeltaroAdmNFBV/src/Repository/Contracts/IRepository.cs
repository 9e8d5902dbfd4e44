/*
 * Declares two repository contracts. IRepositoryBase exposes disposal of two contexts, DbContext
 * and DbContextOpl. The generic IRepository<T> offers single lookups, listing with or without an
 * expression predicate, and add, delete and edit for any reference type T.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface IRepositoryBase
    {
        void DbContextDispose();
        void DbContextOplDispose();
    }
    public interface IRepository<T> where T : class
    {
        T GetByGuid(T Guid);
        T GetById(int id);
        IEnumerable<T> List();
        IEnumerable<T> List(Expression<Func<T, bool>> predicate);
        void Add(T entity);
        void Delete(T entity);
        void Edit(T entity);
    }
}
