namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
    using Beltaro.Administrativo.BM;
    using Beltaro.Federado.BM;
    using Beltaro.Operacional.BM;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Linq.Expressions;
    using Beltaro.LinqExtensions;

    public partial class MobileDatabaseDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns one page of processing steps as LjvLoteBancoLojaArquivoStep objects. Rows must
        /// match both the serialized EntitySearch filters and the optional jEntitySearch
        /// expression. Nothing runs against the database here: the query runs only when the caller
        /// enumerates it, so DbContext must still be open at that point.
        /// </summary>
        [Ignore()]
        public System.Linq.IQueryable<LjvLoteBancoLojaArquivoStep> GetPagedLjvLoteBancoLojaArquivoStep(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty serializedEntitySearch gives an empty filter list, so every step row
            // can be returned. The other Get methods in this class treat it the same way.
            List<EntitySearch> filters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string result = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();

            // Excluded filters are adjusted before field names are replaced, in the same order as
            // in GetLjvLoteBancoLojaArquivoStepCounting. Keep the two methods in step, or the
            // count shown to the user will not match the rows paged here.
            EntitySearch.AdjustExcludedFilters(filters, GetExcludedFilters());

            // Field names are resolved against LjvLoteBancoLojaArquivoStep, the type this method
            // returns, and the resolved list replaces the one read above.
            filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvLoteBancoLojaArquivoStep), true);

            // This fills result with the predicate text and adds its values to queryParameters.
            // The jEntitySearch step below adds to the same list, and Where receives the whole
            // list, so every name used in the predicate must have a matching parameter there.
            DbContextExtensions.GetEntityQueryExpression(filters, ref result, queryParameters);

            System.Linq.IQueryable<LjvLoteBancoLojaArquivoStep> query;

            // jEntitySearch defaults to an empty string, which skips this step. An expression that
            // converts to an empty string is skipped too, so it never adds a dangling " And ".
            if (!String.IsNullOrEmpty(jEntitySearch)) {
                var jfilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, queryParameters);
                // " And " is added only when result already holds a filter. For example, result
                // "A" with jfilter "B" gives "A And B", while an empty result with jfilter "B"
                // gives just "B".
                if (!String.IsNullOrEmpty(jfilter))
                    result += (String.IsNullOrEmpty(result) ? "" : " And ") + jfilter;
            }
            // Where needs a predicate. "true" matches every row when neither the EntitySearch list
            // nor jEntitySearch produced a filter.
            if (String.IsNullOrEmpty(result))
                result = "true";

            // This only composes the filtered set. No rows are read until the returned query is
            // enumerated.
            var entitySet = DbContext.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.Where(result, queryParameters.ToArray());
            // The step is paired with its LJV_LOTE_BANCO_LOJA_ARQUIVO row, so
            // IdLjvLoteBancoLojaArquivo is read from the parent row. The sort by
            // ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP must stay ahead of Skip and Take: Entity
            // Framework accepts Skip only on ordered input, and a fixed order keeps pages from
            // overlapping. For example, skip 40 with take 20 returns the 41st to 60th steps by id,
            // and take 0 returns an empty page.
            query = entitySet.Select(entity0 => new { entity0, entity0.LJV_LOTE_BANCO_LOJA_ARQUIVO })
                                .OrderBy(row => row.entity0.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP)
                                .Select(row => new LjvLoteBancoLojaArquivoStep()
                                {
                                    DataHoraFim = row.entity0.DATA_HORA_FIM,
                                    DataHoraInicio = row.entity0.DATA_HORA_INICIO,
                                    Descricao = row.entity0.DESCRICAO,
                                    Error = row.entity0.ERROR,
                                    IdLjvLoteBancoLojaArquivo = row.LJV_LOTE_BANCO_LOJA_ARQUIVO.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO,
                                    IdLjvLoteBancoLojaArquivoStep = row.entity0.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP,
                                    StatusProcesso = row.entity0.STATUS_PROCESSO,
                                }).Skip(skip).Take(take);
            // The query is returned unexecuted, so the caller can still compose on it before it
            // reaches the database.
            return query;

        }

        /// <summary>
        /// Counts the step rows that match serializedEntitySearch, for use alongside
        /// GetPagedLjvLoteBancoLojaArquivoStep. There is no skip or take here, so the result is the
        /// total across all pages. This method takes no jEntitySearch, so only the EntitySearch
        /// filters affect the count.
        /// </summary>
        [Ignore()]
        public int GetLjvLoteBancoLojaArquivoStepCounting(string serializedEntitySearch)
        {
            // As in the paged query, a null or empty string means no filters, so every step row is
            // counted.
            List<EntitySearch> filters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string result = String.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // Same adjustment and in the same order as the paged query, so both resolve the
            // filters to the same predicate.
            EntitySearch.AdjustExcludedFilters(filters, GetExcludedFilters());
            filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LjvLoteBancoLojaArquivoStep), true);

            // Builds the same predicate text and parameter list that the paged query builds from
            // the EntitySearch filters.
            DbContextExtensions.GetEntityQueryExpression(filters, ref result, queryParameters);

            // Where needs a predicate. "true" counts every row when no filter was produced.
            if (String.IsNullOrEmpty(result))
                result = "true";

            var entitySet = DbContext.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.Where(result, queryParameters.ToArray());

            // The step and parent pair mirrors the shape of the paged query. Select never drops
            // rows, so reducing each row to the constant 1 leaves the count equal to the number of
            // filtered step rows, without reading any columns.
            var query = entitySet.Select(entity => new { entity, entity.LJV_LOTE_BANCO_LOJA_ARQUIVO }).Select(row => 1);

            // Unlike the paged method, this runs the query immediately and returns a plain number.
            return query.Count();
        }

        [Ignore()]
        public System.Collections.Generic.IEnumerable<UploadFileResult> GetPagedUploadFileResult(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region Código Manual
            List<EntitySearch> filters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<UploadFileResult> query = new List<UploadFileResult>();

            return query;
            #endregion
        }

        [Ignore()]
        public int GetUploadFileResultCounting(string serializedEntitySearch)
        {
            #region Código Manual
            return 1;
            #endregion
        }

        [Ignore()]
        public System.Collections.Generic.IEnumerable<UploadFile> GetPagedUploadFile(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region Código Manual
            List<EntitySearch> filters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<UploadFile> query = new List<UploadFile>();

            return query;
            #endregion
        }

        [Ignore()]
        public int GetUploadFileCounting(string serializedEntitySearch)
        {
            #region Código Manual
            return 1;
            #endregion
        }

        [Ignore()]
        public System.Collections.Generic.IEnumerable<LjvLoteBancoLojaUpload> GetPagedLjvLoteBancoLojaUpload(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region Código Manual
            List<EntitySearch> filters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<LjvLoteBancoLojaUpload> query = new List<LjvLoteBancoLojaUpload>();

            return query;
            #endregion
        }

        [Ignore()]
        public int GetLjvLoteBancoLojaUploadCounting(string serializedEntitySearch)
        {
            #region Código Manual
            return 1;
            #endregion
        }

        [Ignore()]
        public System.Collections.Generic.IEnumerable<ParametersGetFiles> GetPagedParametersGetFiles(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region Código Manual
            List<EntitySearch> filters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ParametersGetFiles> query = new List<ParametersGetFiles>();

            return query;
            #endregion
        }

        [Ignore()]
        public int GetParametersGetFilesCounting(string serializedEntitySearch)
        {
            #region Código Manual
            return 1;
            #endregion
        }

        [Ignore()]
        public System.Collections.Generic.IEnumerable<DatabaseParameters> GetPagedDatabaseParameters(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region Código Manual
            List<EntitySearch> filters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<DatabaseParameters> query = new List<DatabaseParameters>();

            return query;
            #endregion
        }

        [Ignore()]
        public int GetDatabaseParametersCounting(string serializedEntitySearch)
        {
            #region Código Manual
            return 1;
            #endregion
        }

        [Ignore()]
        public System.Collections.Generic.IEnumerable<ApplicationVersion> GetPagedApplicationVersion(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            #region Código Manual
            List<EntitySearch> filters = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<ApplicationVersion> query = new List<ApplicationVersion>();

            return query;
            #endregion
        }

        [Ignore()]
        public int GetApplicationVersionCounting(string serializedEntitySearch)
        {
            #region Código Manual
            return 1;
            #endregion
        }

        /// <summary>
        ///   Update para a classe DatabaseResult
        /// </summary>
        [UpdateAttribute()]
        public void UpdateDatabaseResult(DatabaseResult entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de update antes dela ser efetivamente realizada
            this.OnUpdatingDatabaseResult(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Update.
            this.OnUpdatingDatabaseResultBeforeExecution(entity);

            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Update.
            this.OnUpdatingDatabaseResultAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Update para esta classe.
            this.OnUpdatedDatabaseResult(entity);
        }

        /// <summary>
        ///   Insert para a classe DatabaseResult
        /// </summary>
        [InsertAttribute()]
        public void InsertDatabaseResult(DatabaseResult entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de insert antes dela ser efetivamente realizada
            this.OnInsertingDatabaseResult(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Insert.
            this.OnInsertingDatabaseResultBeforeExecution(entity);

            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Insert.
            this.OnInsertingDatabaseResultAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Insert para esta classe.
            this.OnInsertedDatabaseResult(entity);
        }

        /// <summary>
        ///   Delete para a classe DatabaseResult
        /// </summary>
        [DeleteAttribute()]
        public void DeleteDatabaseResult(DatabaseResult entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de delete antes dela ser efetivamente realizada
            this.OnDeletingDatabaseResult(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Delete.
            this.OnDeletingDatabaseResultBeforeExecution(entity);

            // Atenção: Operação 'Delete' desabilitada pois não existe procedure de atualização cadastrada para o nome esperado 'None' para a classe 'DatabaseResult'

            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Delete.
            this.OnDeletingDatabaseResultAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Delete para esta classe.
            this.OnDeletedDatabaseResult(entity);
        }

        /// <summary>
        ///   Update para a classe LjvLoteBancoLojaConfig
        /// </summary>
        [UpdateAttribute()]
        public void UpdateLjvLoteBancoLojaConfig(LjvLoteBancoLojaConfig entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de update antes dela ser efetivamente realizada
            this.OnUpdatingLjvLoteBancoLojaConfig(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Update.
            this.OnUpdatingLjvLoteBancoLojaConfigBeforeExecution(entity);
            /// Efetua alterações na base de dados atraves do nome escolhido para o mapeamento: 'ApplyChanges' 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);


            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Update.
            this.OnUpdatingLjvLoteBancoLojaConfigAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Update para esta classe.
            this.OnUpdatedLjvLoteBancoLojaConfig(entity);
        }

        /// <summary>
        /// Insert for LjvLoteBancoLojaConfig, using the same hook order as the other ApplyChanges
        /// operations in this class. Both Inserting hooks run before ApplyChanges, so they can
        /// still change the entity that is written. Both later hooks run only after ApplyChanges
        /// has returned. If ApplyChanges throws, neither later hook runs.
        /// </summary>
        [InsertAttribute()]
        public void InsertLjvLoteBancoLojaConfig(LjvLoteBancoLojaConfig entity)
        {
            #region Método gerado
            // First hook, called before any other processing for the insert.
            this.OnInsertingLjvLoteBancoLojaConfig(entity);

            // Last point at which the entity can be changed before ApplyChanges writes it through
            // DbContext.
            this.OnInsertingLjvLoteBancoLojaConfigBeforeExecution(entity);
            /// Efetua alterações na base de dados atraves do nome escolhido para o mapeamento: 'ApplyChanges' 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);


            // Runs only after ApplyChanges with ChangeOperation.Insert has returned.
            this.OnInsertingLjvLoteBancoLojaConfigAfterExecution(entity);

            // Final hook, marking the end of the insert for this class.
            this.OnInsertedLjvLoteBancoLojaConfig(entity);
            #endregion
        }

        /// <summary>
        /// Delete for LjvLoteBancoLojaConfig, with the same hook order as the insert: two hooks
        /// before ApplyChanges with ChangeOperation.Delete and two after it. A hook that needs the
        /// record's values from before the delete must be one of the first two.
        /// </summary>
        [DeleteAttribute()]
        public void DeleteLjvLoteBancoLojaConfig(LjvLoteBancoLojaConfig entity)
        {
            #region Método gerado
            // First hook, called before any other processing for the delete.
            this.OnDeletingLjvLoteBancoLojaConfig(entity);

            // Last point at which the delete can still be acted on before ApplyChanges runs.
            this.OnDeletingLjvLoteBancoLojaConfigBeforeExecution(entity);
            /// Efetua alterações na base de dados atraves do nome escolhido para o mapeamento: 'ApplyChanges' 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);


            // Runs only after ApplyChanges with ChangeOperation.Delete has returned.
            this.OnDeletingLjvLoteBancoLojaConfigAfterExecution(entity);

            // Final hook, marking the end of the delete for this class.
            this.OnDeletedLjvLoteBancoLojaConfig(entity);
            #endregion
        }

        /// <summary>
        ///   Update para a classe LjvLoteBancoLojaArquivo
        /// </summary>
        [UpdateAttribute()]
        public void UpdateLjvLoteBancoLojaArquivo(LjvLoteBancoLojaArquivo entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de update antes dela ser efetivamente realizada
            this.OnUpdatingLjvLoteBancoLojaArquivo(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Update.
            this.OnUpdatingLjvLoteBancoLojaArquivoBeforeExecution(entity);
            /// Efetua alterações na base de dados atraves do nome escolhido para o mapeamento: 'ApplyChanges' 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);


            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Update.
            this.OnUpdatingLjvLoteBancoLojaArquivoAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Update para esta classe.
            this.OnUpdatedLjvLoteBancoLojaArquivo(entity);
        }

        /// <summary>
        ///   Insert para a classe LjvLoteBancoLojaArquivo
        /// </summary>
        [InsertAttribute()]
        public void InsertLjvLoteBancoLojaArquivo(LjvLoteBancoLojaArquivo entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de insert antes dela ser efetivamente realizada
            this.OnInsertingLjvLoteBancoLojaArquivo(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Insert.
            this.OnInsertingLjvLoteBancoLojaArquivoBeforeExecution(entity);
            /// Efetua alterações na base de dados atraves do nome escolhido para o mapeamento: 'ApplyChanges' 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);


            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Insert.
            this.OnInsertingLjvLoteBancoLojaArquivoAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Insert para esta classe.
            this.OnInsertedLjvLoteBancoLojaArquivo(entity);
        }

        /// <summary>
        ///   Delete para a classe LjvLoteBancoLojaArquivo
        /// </summary>
        [DeleteAttribute()]
        public void DeleteLjvLoteBancoLojaArquivo(LjvLoteBancoLojaArquivo entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de delete antes dela ser efetivamente realizada
            this.OnDeletingLjvLoteBancoLojaArquivo(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Delete.
            this.OnDeletingLjvLoteBancoLojaArquivoBeforeExecution(entity);
            /// Efetua alterações na base de dados atraves do nome escolhido para o mapeamento: 'ApplyChanges' 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);


            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Delete.
            this.OnDeletingLjvLoteBancoLojaArquivoAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Delete para esta classe.
            this.OnDeletedLjvLoteBancoLojaArquivo(entity);
        }

        /// <summary>
        ///   Update para a classe StatusResult
        /// </summary>
        [UpdateAttribute()]
        public void UpdateStatusResult(StatusResult entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de update antes dela ser efetivamente realizada
            this.OnUpdatingStatusResult(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Update.
            this.OnUpdatingStatusResultBeforeExecution(entity);

            // Atenção: Operação 'Update' desabilitada pois não existe procedure de atualização cadastrada para o nome esperado 'None' para a classe 'StatusResult'

            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Update.
            this.OnUpdatingStatusResultAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Update para esta classe.
            this.OnUpdatedStatusResult(entity);
        }

        /// <summary>
        ///   Insert para a classe StatusResult
        /// </summary>
        [InsertAttribute()]
        public void InsertStatusResult(StatusResult entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de insert antes dela ser efetivamente realizada
            this.OnInsertingStatusResult(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Insert.
            this.OnInsertingStatusResultBeforeExecution(entity);

            // Atenção: Operação 'Insert' desabilitada pois não existe procedure de atualização cadastrada para o nome esperado 'None' para a classe 'StatusResult'

            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Insert.
            this.OnInsertingStatusResultAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Insert para esta classe.
            this.OnInsertedStatusResult(entity);
        }

        /// <summary>
        ///   Delete para a classe StatusResult
        /// </summary>
        [DeleteAttribute()]
        public void DeleteStatusResult(StatusResult entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de delete antes dela ser efetivamente realizada
            this.OnDeletingStatusResult(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Delete.
            this.OnDeletingStatusResultBeforeExecution(entity);

            // Atenção: Operação 'Delete' desabilitada pois não existe procedure de atualização cadastrada para o nome esperado 'None' para a classe 'StatusResult'

            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Delete.
            this.OnDeletingStatusResultAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Delete para esta classe.
            this.OnDeletedStatusResult(entity);
        }

        /// <summary>
        ///   Update para a classe DownloadFileResult
        /// </summary>
        [UpdateAttribute()]
        public void UpdateDownloadFileResult(DownloadFileResult entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de update antes dela ser efetivamente realizada
            this.OnUpdatingDownloadFileResult(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Update.
            this.OnUpdatingDownloadFileResultBeforeExecution(entity);

            // Atenção: Operação 'Update' desabilitada pois não existe procedure de atualização cadastrada para o nome esperado 'None' para a classe 'DownloadFileResult'

            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Update.
            this.OnUpdatingDownloadFileResultAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Update para esta classe.
            this.OnUpdatedDownloadFileResult(entity);
        }

        /// <summary>
        ///   Insert para a classe DownloadFileResult
        /// </summary>
        [InsertAttribute()]
        public void InsertDownloadFileResult(DownloadFileResult entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de insert antes dela ser efetivamente realizada
            this.OnInsertingDownloadFileResult(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Insert.
            this.OnInsertingDownloadFileResultBeforeExecution(entity);

            // Atenção: Operação 'Insert' desabilitada pois não existe procedure de atualização cadastrada para o nome esperado 'None' para a classe 'DownloadFileResult'

            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Insert.
            this.OnInsertingDownloadFileResultAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Insert para esta classe.
            this.OnInsertedDownloadFileResult(entity);
        }

        /// <summary>
        ///   Delete para a classe DownloadFileResult
        /// </summary>
        [DeleteAttribute()]
        public void DeleteDownloadFileResult(DownloadFileResult entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de delete antes dela ser efetivamente realizada
            this.OnDeletingDownloadFileResult(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Delete.
            this.OnDeletingDownloadFileResultBeforeExecution(entity);

            // Atenção: Operação 'Delete' desabilitada pois não existe procedure de atualização cadastrada para o nome esperado 'None' para a classe 'DownloadFileResult'

            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Delete.
            this.OnDeletingDownloadFileResultAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Delete para esta classe.
            this.OnDeletedDownloadFileResult(entity);
        }

        /// <summary>
        ///   Update para a classe LjvLoteBancoLoja
        /// </summary>
        [UpdateAttribute()]
        public void UpdateLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de update antes dela ser efetivamente realizada
            this.OnUpdatingLjvLoteBancoLoja(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Update.
            this.OnUpdatingLjvLoteBancoLojaBeforeExecution(entity);
            /// Efetua alterações na base de dados atraves do nome escolhido para o mapeamento: 'ApplyChanges' 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);


            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Update.
            this.OnUpdatingLjvLoteBancoLojaAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Update para esta classe.
            this.OnUpdatedLjvLoteBancoLoja(entity);
        }

        /// <summary>
        ///   Insert para a classe LjvLoteBancoLoja
        /// </summary>
        [InsertAttribute()]
        public void InsertLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de insert antes dela ser efetivamente realizada
            this.OnInsertingLjvLoteBancoLoja(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Insert.
            this.OnInsertingLjvLoteBancoLojaBeforeExecution(entity);
            /// Efetua alterações na base de dados atraves do nome escolhido para o mapeamento: 'ApplyChanges' 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);


            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Insert.
            this.OnInsertingLjvLoteBancoLojaAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Insert para esta classe.
            this.OnInsertedLjvLoteBancoLoja(entity);
        }

        /// <summary>
        ///   Delete para a classe LjvLoteBancoLoja
        /// </summary>
        [DeleteAttribute()]
        public void DeleteLjvLoteBancoLoja(LjvLoteBancoLoja entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de delete antes dela ser efetivamente realizada
            this.OnDeletingLjvLoteBancoLoja(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Delete.
            this.OnDeletingLjvLoteBancoLojaBeforeExecution(entity);
            /// Efetua alterações na base de dados atraves do nome escolhido para o mapeamento: 'ApplyChanges' 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);


            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Delete.
            this.OnDeletingLjvLoteBancoLojaAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Delete para esta classe.
            this.OnDeletedLjvLoteBancoLoja(entity);
        }

        /// <summary>
        ///   Update para a classe LjvLoteBancoLojaArquivoStep
        /// </summary>
        [UpdateAttribute()]
        public void UpdateLjvLoteBancoLojaArquivoStep(LjvLoteBancoLojaArquivoStep entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de update antes dela ser efetivamente realizada
            this.OnUpdatingLjvLoteBancoLojaArquivoStep(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Update.
            this.OnUpdatingLjvLoteBancoLojaArquivoStepBeforeExecution(entity);
            /// Efetua alterações na base de dados atraves do nome escolhido para o mapeamento: 'ApplyChanges' 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);


            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Update.
            this.OnUpdatingLjvLoteBancoLojaArquivoStepAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Update para esta classe.
            this.OnUpdatedLjvLoteBancoLojaArquivoStep(entity);
        }

        /// <summary>
        ///   Insert para a classe LjvLoteBancoLojaArquivoStep
        /// </summary>
        [InsertAttribute()]
        public void InsertLjvLoteBancoLojaArquivoStep(LjvLoteBancoLojaArquivoStep entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de insert antes dela ser efetivamente realizada
            this.OnInsertingLjvLoteBancoLojaArquivoStep(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Insert.
            this.OnInsertingLjvLoteBancoLojaArquivoStepBeforeExecution(entity);
            /// Efetua alterações na base de dados atraves do nome escolhido para o mapeamento: 'ApplyChanges' 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert);


            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Insert.
            this.OnInsertingLjvLoteBancoLojaArquivoStepAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Insert para esta classe.
            this.OnInsertedLjvLoteBancoLojaArquivoStep(entity);
        }

        /// <summary>
        ///   Delete para a classe LjvLoteBancoLojaArquivoStep
        /// </summary>
        [DeleteAttribute()]
        public void DeleteLjvLoteBancoLojaArquivoStep(LjvLoteBancoLojaArquivoStep entity)
        {
            // Chama Partial Method para permitir alterações no processamento da operação de delete antes dela ser efetivamente realizada
            this.OnDeletingLjvLoteBancoLojaArquivoStep(entity);

            // Chama Partial Method para que os processamentos possam ser feitos antes da Execução da Procedure de Delete.
            this.OnDeletingLjvLoteBancoLojaArquivoStepBeforeExecution(entity);
            /// Efetua alterações na base de dados atraves do nome escolhido para o mapeamento: 'ApplyChanges' 
            entity.ApplyChanges(this.DbContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete);


            // Chama Partial Method para que os processamentos possam ser feitos depois da Execução da Procedure de Delete.
            this.OnDeletingLjvLoteBancoLojaArquivoStepAfterExecution(entity);

            // Chama Partial Method para indicar o termino da operação de Delete para esta classe.
            this.OnDeletedLjvLoteBancoLojaArquivoStep(entity);
        }
    }
}
