/*
 * Generic data-access contract for reference types: fetch by a T passed to GetByGuid or by int id,
 * list all or by expression predicate, and add, delete or edit.
 */
namespace Beltaro.Operacional.Estoque.BV.Repository.Interfaces
{
	using System.Linq.Expressions;

	public interface IRepository<T> where T: class
	{
		T GetByGuid(T Guid);
		T GetById(int id);
		
		System.Collections.Generic.IEnumerable<T> List();
		System.Collections.Generic.IEnumerable<T> List(Expression<System.Func<T, bool>> predicate);
		
		void Add(T entity);
		void Delete(T entity);
		void Edit(T entity);
	}

}
