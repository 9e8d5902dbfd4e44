namespace Beltaro.Operacional.ArtigoPreco.BV.Repository.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    /// <summary>
    /// Contrato genérico de repositório para acesso a dados (POCO/EF).
    /// </summary>
    public interface IRepository<T> where T : class
    {
        /// <summary>
        /// Obtém a entidade pelo Guid (conforme contrato do projeto).
        /// </summary>
        /// <param name="Guid">O GUID da entidade a buscar (ou semântica do projeto).</param>
        /// <returns>A entidade encontrada; null se não existir.</returns>
        T GetByGuid(T Guid);

        /// <summary>
        /// Obtém a entidade pelo Id informado.
        /// </summary>
        /// <param name="id">O identificador único da entidade.</param>
        /// <returns>A entidade correspondente ao Id; null se não existir.</returns>
        T GetById(int id);

        /// <summary>
        /// Lista todas as entidades do tipo T.
        /// </summary>
        /// <returns>Coleção com todas as entidades.</returns>
        IEnumerable<T> List();

        /// <summary>
        /// Lista entidades do tipo T atendendo a um critério informado.
        /// </summary>
        /// <param name="predicate">Expressão booleana para filtrar entidades (ex.: x => x.ATIVO).</param>
        /// <returns>Coleção de entidades que satisfazem o predicate.</returns>
        IEnumerable<T> List(Expression<Func<T, bool>> predicate);

        /// <summary>
        /// Adiciona uma nova entidade à base.
        /// </summary>
        /// <param name="entity">Entidade a ser inserida.</param>
        void Add(T entity);

        /// <summary>
        /// Exclui a entidade informada.
        /// </summary>
        /// <param name="entity">Entidade a ser removida.</param>
        void Delete(T entity);

        /// <summary>
        /// Edita/atualiza uma entidade existente.
        /// </summary>
        /// <param name="entity">Entidade com valores atualizados.</param>
        void Edit(T entity);
    }
}
