namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    /// <summary>
    /// domain service que encapsula a nossa classe de dados
    /// </summary>
    public partial class FidelidadeDomainService : System.ServiceModel.DomainServices.Server.DomainService, IDataServiceContext
    {
        #region Generated Query Method Stubs

        /// <summary>
        /// Conta as entidade <see cref="LjvFidelidadeProgramaMensagem"/> .
        /// </summary>
        /// <returns>O número total de  <see cref="LjvFidelidadeProgramaMensagem"/> disponíveis no repositório.</returns>
        [System.ServiceModel.DomainServices.Server.Ignore()]
        public int GetLjvFidelidadeProgramaMensagemCounting(string serializedEntitySearch)
        {
            // A null or empty string yields an empty filter list, so the count then covers every
            // message; a non-empty string must deserialize to a list of EntitySearch, and a
            // malformed one fails here before any query runs.
            List<EntitySearch> parameters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> execParameters = new List<ObjectParameter>();
            // Excluded filters are adjusted before field names are mapped, so the mapping step
            // only sees the filters this service accepts.
            EntitySearch.AdjustExcludedFilters(parameters, this.GetExcludedFilters());
            // Client field names are replaced by the data keys of LjvFidelidadeProgramaMensagem so
            // the generated clause refers to that entity's members.
            List<EntitySearch> searchParameters = parameters.ReplaceFieldToFilterDataKey(typeof(LjvFidelidadeProgramaMensagem), true);
            // Builds the textual where clause and fills execParameters with the values it refers
            // to; the clause and the parameter list must stay paired when passed to Where.
            searchParameters.GetEntityQueryExpression(ref whereClause, execParameters);
            // With no usable filter the clause stays empty, and "true" makes the string-based
            // Where match every row instead of receiving an empty predicate.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // The projection pairs each message with its LJV_FIDELIDADE_PROGRAMA before counting;
            // it keeps the same query shape as the paged listing so both apply the filters the
            // same way, and Count runs in the database, returning only the number.
            var newqueryCounting = this.DbContext.LJV_FIDELIDADE_PROGRAMA_MENSAGEM.Where(whereClause, execParameters.ToArray()).
				Select(entity => new { entity = entity, entityAl1 = entity.LJV_FIDELIDADE_PROGRAMA })
				.Select(h => 1)
				.Count();
            // The result is an int, so the count is limited to Int32.MaxValue rows.
            return newqueryCounting;
        }

        #endregion

        #region Generated Update Methods

        /// <summary>
        /// Adiciona a entidade <see cref="LjvFidelidadeOperacaoVenda"/> para atualização no contexto da classe de dados.
        /// </summary>
        /// <param name="entity">A entidade que post ser adicionada para atualização.</param>
        [System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjvFidelidadeOperacaoVenda(LjvFidelidadeOperacaoVenda entity)
        {
            // Every change method passes a null parent entity and the DbContext cast; only the
            // ChangeOperation value differs, and nothing is written until the domain service
            // submits the changeset.
            entity.ApplyChanges((DbContext)this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Update);
        }

        /// <summary>
        /// Adiciona a entidade <see cref="LjvFidelidadeOperacaoVenda"/> para inserção no contexto da classe de dados.
        /// </summary>
        /// <param name="entity">A entidade que post ser adicionada para inserção.</param>
        [System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjvFidelidadeOperacaoVenda(LjvFidelidadeOperacaoVenda entity)
        {
            // Insert marks the entity as added in the context; keys and required fields must
            // already be set by the client, since no value is assigned here.
            entity.ApplyChanges((DbContext)this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Adiciona a entidade <see cref="LjvFidelidadeOperacaoVenda"/> para de deleção no contexto da classe de dados.
        /// </summary>
        /// <param name="entity">A entidade que post ser adicionada para deleção.</param>
        [System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLjvFidelidadeOperacaoVenda(LjvFidelidadeOperacaoVenda entity)
        {
            // Delete is only recorded in the context; related rows that still reference this sale
            // operation are not removed by this method.
            entity.ApplyChanges((DbContext)this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Adiciona a entidade <see cref="LjvFidelidadePrograma"/> para atualização no contexto da classe de dados.
        /// </summary>
        /// <param name="entity">A entidade que post ser adicionada para atualização.</param>
        [System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjvFidelidadePrograma(LjvFidelidadePrograma entity)
        {
            entity.ApplyChanges((DbContext)this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Update);
        }

        /// <summary>
        /// Adiciona a entidade <see cref="LjvFidelidadePrograma"/> para inserção no contexto da classe de dados.
        /// </summary>
        /// <param name="entity">A entidade que post ser adicionada para inserção.</param>
        [System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjvFidelidadePrograma(LjvFidelidadePrograma entity)
        {
            entity.ApplyChanges((DbContext)this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Adiciona a entidade <see cref="LjvFidelidadePrograma"/> para de deleção no contexto da classe de dados.
        /// </summary>
        /// <param name="entity">A entidade que post ser adicionada para deleção.</param>
        [System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLjvFidelidadePrograma(LjvFidelidadePrograma entity)
        {
            // Deleting a program does not touch its messages here; if any still reference it, the
            // outcome depends on the database relationship when the changeset is saved.
            entity.ApplyChanges((DbContext)this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Adiciona a entidade <see cref="LjvLoteBancoLoja"/> para atualização no contexto da classe de dados.
        /// </summary>
        /// <param name="entity">A entidade que post ser adicionada para atualização.</param>
        [System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges((DbContext)this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Update);
        }

        /// <summary>
        /// Adiciona a entidade <see cref="LjvLoteBancoLoja"/> para inserção no contexto da classe de dados.
        /// </summary>
        /// <param name="entity">A entidade que post ser adicionada para inserção.</param>
        [System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            entity.ApplyChanges((DbContext)this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Adiciona a entidade <see cref="LjvLoteBancoLoja"/> para de deleção no contexto da classe de dados.
        /// </summary>
        /// <param name="entity">A entidade que post ser adicionada para deleção.</param>
        [System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Same pattern as the other entities: the bank batch is only marked for deletion and
            // removed when the changeset is saved.
            entity.ApplyChanges((DbContext)this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete);
        }

        /// <summary>
        /// Adiciona a entidade <see cref="LjvFidelidadeProgramaMensagem"/> para atualização no contexto da classe de dados.
        /// </summary>
        /// <param name="entity">A entidade que post ser adicionada para atualização.</param>
        [System.ServiceModel.DomainServices.Server.Update()]
        public void UpdateLjvFidelidadeProgramaMensagem(LjvFidelidadeProgramaMensagem entity)
        {
            entity.ApplyChanges((DbContext)this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Update);
        }

        /// <summary>
        /// Adiciona a entidade <see cref="LjvFidelidadeProgramaMensagem"/> para inserção no contexto da classe de dados.
        /// </summary>
        /// <param name="entity">A entidade que post ser adicionada para inserção.</param>
        [System.ServiceModel.DomainServices.Server.Insert()]
        public void InsertLjvFidelidadeProgramaMensagem(LjvFidelidadeProgramaMensagem entity)
        {
            entity.ApplyChanges((DbContext)this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert);
        }

        /// <summary>
        /// Adiciona a entidade <see cref="LjvFidelidadeProgramaMensagem"/> para de deleção no contexto da classe de dados.
        /// </summary>
        /// <param name="entity">A entidade que post ser adicionada para deleção.</param>
        [System.ServiceModel.DomainServices.Server.Delete()]
        public void DeleteLjvFidelidadeProgramaMensagem(LjvFidelidadeProgramaMensagem entity)
        {
            entity.ApplyChanges((DbContext)this.DbContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete);
        }

        #endregion

    }
}
