namespace Beltaro.Operacional.ClienteVarejo.BV.Repository.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    /// <summary>
    /// The generic repository contract that CadastroBase's Repository&lt;T&gt; implements (the same contract as the
    /// Repository.Interfaces.IRepository of the other BV parts).
    /// </summary>
    public interface IRepository<T> where T : class
    {
        /// <summary>Takes an instance of T (its key values), not a System.Guid, despite the parameter name.</summary>
        T GetByGuid(T Guid);

        T GetById(int id);

        IEnumerable<T> List();

        IEnumerable<T> List(Expression<Func<T, bool>> predicate);

        void Add(T entity);

        void Delete(T entity);

        void Edit(T entity);
    }
}
