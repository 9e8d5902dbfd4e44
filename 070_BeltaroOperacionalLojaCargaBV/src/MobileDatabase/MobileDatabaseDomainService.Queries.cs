/*
 * Declares the per-operation hook methods for the MobileDatabase domain service's seven entity
 * types and provides the read queries for the store-file view LjvLoteBancoLojaArquivo. Every hook
 * is a partial void method taking the entity, so an implementation can only act by changing that
 * entity or state outside it. All four queries end in
 * GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations. That method turns a serialized
 * EntitySearch list and an optional jEntitySearch expression into one predicate string plus a
 * shared parameter list, applies them to the LJV_LOTE_BANCO_LOJA_ARQUIVO set and projects each row
 * into the view.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    /// <summary>
    /// What the MobileDatabase service's pieces call and no piece held: the declarations of the partial methods its insert,
    /// update and delete operations call around each operation (the generator's hooks; a hook no piece implements is left out
    /// by the compiler), and the search queries of the store-file view (LjvLoteBancoLojaArquivo), written like the
    /// service's other views' queries.
    /// </summary>
    public partial class MobileDatabaseDomainService
    {
        /// <summary>
        /// Each entity type gets twelve hooks in the same order: Updating, UpdatingBeforeExecution,
        /// UpdatingAfterExecution and Updated, then the same four for Inserting and for Deleting.
        /// Because they are partial void methods, none may return a value or take out parameters.
        /// </summary>
        partial void OnUpdatingDatabaseResult(DatabaseResult entity);
        partial void OnUpdatingDatabaseResultBeforeExecution(DatabaseResult entity);
        partial void OnUpdatingDatabaseResultAfterExecution(DatabaseResult entity);
        partial void OnUpdatedDatabaseResult(DatabaseResult entity);
        partial void OnInsertingDatabaseResult(DatabaseResult entity);
        partial void OnInsertingDatabaseResultBeforeExecution(DatabaseResult entity);
        partial void OnInsertingDatabaseResultAfterExecution(DatabaseResult entity);
        partial void OnInsertedDatabaseResult(DatabaseResult entity);
        partial void OnDeletingDatabaseResult(DatabaseResult entity);
        partial void OnDeletingDatabaseResultBeforeExecution(DatabaseResult entity);
        partial void OnDeletingDatabaseResultAfterExecution(DatabaseResult entity);
        partial void OnDeletedDatabaseResult(DatabaseResult entity);
        partial void OnUpdatingLjvLoteBancoLojaConfig(LjvLoteBancoLojaConfig entity);
        partial void OnUpdatingLjvLoteBancoLojaConfigBeforeExecution(LjvLoteBancoLojaConfig entity);
        partial void OnUpdatingLjvLoteBancoLojaConfigAfterExecution(LjvLoteBancoLojaConfig entity);
        partial void OnUpdatedLjvLoteBancoLojaConfig(LjvLoteBancoLojaConfig entity);
        partial void OnInsertingLjvLoteBancoLojaConfig(LjvLoteBancoLojaConfig entity);
        partial void OnInsertingLjvLoteBancoLojaConfigBeforeExecution(LjvLoteBancoLojaConfig entity);
        partial void OnInsertingLjvLoteBancoLojaConfigAfterExecution(LjvLoteBancoLojaConfig entity);
        partial void OnInsertedLjvLoteBancoLojaConfig(LjvLoteBancoLojaConfig entity);
        partial void OnDeletingLjvLoteBancoLojaConfig(LjvLoteBancoLojaConfig entity);
        partial void OnDeletingLjvLoteBancoLojaConfigBeforeExecution(LjvLoteBancoLojaConfig entity);
        partial void OnDeletingLjvLoteBancoLojaConfigAfterExecution(LjvLoteBancoLojaConfig entity);
        partial void OnDeletedLjvLoteBancoLojaConfig(LjvLoteBancoLojaConfig entity);
        /// <summary>
        /// These hooks are for LjvLoteBancoLojaArquivo, the one type here whose queries are also
        /// defined in this file. The entity they receive is the view object, not the
        /// LJV_LOTE_BANCO_LOJA_ARQUIVO table row.
        /// </summary>
        partial void OnUpdatingLjvLoteBancoLojaArquivo(LjvLoteBancoLojaArquivo entity);
        partial void OnUpdatingLjvLoteBancoLojaArquivoBeforeExecution(LjvLoteBancoLojaArquivo entity);
        partial void OnUpdatingLjvLoteBancoLojaArquivoAfterExecution(LjvLoteBancoLojaArquivo entity);
        partial void OnUpdatedLjvLoteBancoLojaArquivo(LjvLoteBancoLojaArquivo entity);
        partial void OnInsertingLjvLoteBancoLojaArquivo(LjvLoteBancoLojaArquivo entity);
        partial void OnInsertingLjvLoteBancoLojaArquivoBeforeExecution(LjvLoteBancoLojaArquivo entity);
        partial void OnInsertingLjvLoteBancoLojaArquivoAfterExecution(LjvLoteBancoLojaArquivo entity);
        partial void OnInsertedLjvLoteBancoLojaArquivo(LjvLoteBancoLojaArquivo entity);
        partial void OnDeletingLjvLoteBancoLojaArquivo(LjvLoteBancoLojaArquivo entity);
        partial void OnDeletingLjvLoteBancoLojaArquivoBeforeExecution(LjvLoteBancoLojaArquivo entity);
        partial void OnDeletingLjvLoteBancoLojaArquivoAfterExecution(LjvLoteBancoLojaArquivo entity);
        partial void OnDeletedLjvLoteBancoLojaArquivo(LjvLoteBancoLojaArquivo entity);
        partial void OnUpdatingStatusResult(StatusResult entity);
        partial void OnUpdatingStatusResultBeforeExecution(StatusResult entity);
        partial void OnUpdatingStatusResultAfterExecution(StatusResult entity);
        partial void OnUpdatedStatusResult(StatusResult entity);
        partial void OnInsertingStatusResult(StatusResult entity);
        partial void OnInsertingStatusResultBeforeExecution(StatusResult entity);
        partial void OnInsertingStatusResultAfterExecution(StatusResult entity);
        partial void OnInsertedStatusResult(StatusResult entity);
        partial void OnDeletingStatusResult(StatusResult entity);
        partial void OnDeletingStatusResultBeforeExecution(StatusResult entity);
        partial void OnDeletingStatusResultAfterExecution(StatusResult entity);
        partial void OnDeletedStatusResult(StatusResult entity);
        partial void OnUpdatingDownloadFileResult(DownloadFileResult entity);
        partial void OnUpdatingDownloadFileResultBeforeExecution(DownloadFileResult entity);
        partial void OnUpdatingDownloadFileResultAfterExecution(DownloadFileResult entity);
        partial void OnUpdatedDownloadFileResult(DownloadFileResult entity);
        partial void OnInsertingDownloadFileResult(DownloadFileResult entity);
        partial void OnInsertingDownloadFileResultBeforeExecution(DownloadFileResult entity);
        partial void OnInsertingDownloadFileResultAfterExecution(DownloadFileResult entity);
        partial void OnInsertedDownloadFileResult(DownloadFileResult entity);
        partial void OnDeletingDownloadFileResult(DownloadFileResult entity);
        partial void OnDeletingDownloadFileResultBeforeExecution(DownloadFileResult entity);
        partial void OnDeletingDownloadFileResultAfterExecution(DownloadFileResult entity);
        partial void OnDeletedDownloadFileResult(DownloadFileResult entity);
        partial void OnUpdatingLjvLoteBancoLoja(LjvLoteBancoLoja entity);
        partial void OnUpdatingLjvLoteBancoLojaBeforeExecution(LjvLoteBancoLoja entity);
        partial void OnUpdatingLjvLoteBancoLojaAfterExecution(LjvLoteBancoLoja entity);
        partial void OnUpdatedLjvLoteBancoLoja(LjvLoteBancoLoja entity);
        partial void OnInsertingLjvLoteBancoLoja(LjvLoteBancoLoja entity);
        partial void OnInsertingLjvLoteBancoLojaBeforeExecution(LjvLoteBancoLoja entity);
        partial void OnInsertingLjvLoteBancoLojaAfterExecution(LjvLoteBancoLoja entity);
        partial void OnInsertedLjvLoteBancoLoja(LjvLoteBancoLoja entity);
        partial void OnDeletingLjvLoteBancoLoja(LjvLoteBancoLoja entity);
        partial void OnDeletingLjvLoteBancoLojaBeforeExecution(LjvLoteBancoLoja entity);
        partial void OnDeletingLjvLoteBancoLojaAfterExecution(LjvLoteBancoLoja entity);
        partial void OnDeletedLjvLoteBancoLoja(LjvLoteBancoLoja entity);
        partial void OnUpdatingLjvLoteBancoLojaArquivoStep(LjvLoteBancoLojaArquivoStep entity);
        partial void OnUpdatingLjvLoteBancoLojaArquivoStepBeforeExecution(LjvLoteBancoLojaArquivoStep entity);
        partial void OnUpdatingLjvLoteBancoLojaArquivoStepAfterExecution(LjvLoteBancoLojaArquivoStep entity);
        partial void OnUpdatedLjvLoteBancoLojaArquivoStep(LjvLoteBancoLojaArquivoStep entity);
        partial void OnInsertingLjvLoteBancoLojaArquivoStep(LjvLoteBancoLojaArquivoStep entity);
        partial void OnInsertingLjvLoteBancoLojaArquivoStepBeforeExecution(LjvLoteBancoLojaArquivoStep entity);
        partial void OnInsertingLjvLoteBancoLojaArquivoStepAfterExecution(LjvLoteBancoLojaArquivoStep entity);
        partial void OnInsertedLjvLoteBancoLojaArquivoStep(LjvLoteBancoLojaArquivoStep entity);
        partial void OnDeletingLjvLoteBancoLojaArquivoStep(LjvLoteBancoLojaArquivoStep entity);
        partial void OnDeletingLjvLoteBancoLojaArquivoStepBeforeExecution(LjvLoteBancoLojaArquivoStep entity);
        partial void OnDeletingLjvLoteBancoLojaArquivoStepAfterExecution(LjvLoteBancoLojaArquivoStep entity);
        partial void OnDeletedLjvLoteBancoLojaArquivoStep(LjvLoteBancoLojaArquivoStep entity);

        /// <summary>
        /// This is the only query here without Ignore, so it is the one the RIA domain service
        /// exposes to clients. HasSideEffects = false lets clients invoke it as a plain read.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivo()
        {
            // Delegates through the no-associations variant, which in turn passes a null search
            // and an empty expression, yielding every row.
            return GetLjvLoteBancoLojaArquivoNoAssociations();
        }

        /// <summary>
        /// Ignore keeps this method and the two search methods off the service's client-facing
        /// surface. Server code can still call them to compose filtered queries.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoNoAssociations()
        {
            return GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(null, "");
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The view has no associations to load, so the plain and NoAssociations search
            // variants return the same query.
            return GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(serializedEntitySearch, jEntitySearch);
        }

        [Ignore()]
        public IQueryable<LjvLoteBancoLojaArquivo> GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty serializedEntitySearch gives an empty filter list without
            // deserializing. Any other string must deserialize to List<EntitySearch>.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string queryEntitySearch = string.Empty;
            // One parameter list collects the parameters from both the EntitySearch conversion and
            // the expression conversion below. As a result, every placeholder in the final
            // predicate has its value in the single array passed to Where.
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Runs on the list as deserialized, using the service's GetExcludedFilters result,
            // before any field is replaced by its filter data key.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Maps each search field to the FilterDataKey declared for it on the
            // LjvLoteBancoLojaArquivo view's attributes, so the predicate refers to table paths.
            // The predicate is built from the returned list.
            List<EntitySearch> entitySearchReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLojaArquivo));
            // Writes the predicate text into queryEntitySearch through ref and appends its
            // parameters to the shared list. With an empty search list, the string can stay empty.
            DbContextExtensions.GetEntityQueryExpression(entitySearchReplaced, ref queryEntitySearch, parameters);

            // For example, a search producing A and an expression producing B give "A And B". With
            // no search the result is just "B", and an expression that converts to an empty string
            // adds nothing.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jEs = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!jEs.IsNullOrEmpty())
                    queryEntitySearch += (queryEntitySearch.IsNullOrEmpty() ? "" : " And ") + jEs;
            }

            // An empty predicate is replaced by the literal true, so Where always receives a
            // condition and, with no filters, matches every row.
            if (queryEntitySearch.IsNullOrEmpty())
                queryEntitySearch = "true";

            // The filtered set is projected with query syntax into new LjvLoteBancoLojaArquivo
            // objects. The result stays an IQueryable, so callers can add ordering or paging
            // before it runs.
            return from entity in DbContext.LJV_LOTE_BANCO_LOJA_ARQUIVO.Where(queryEntitySearch, parameters.ToArray())
                   select new LjvLoteBancoLojaArquivo()
                   {
                       // Each view property takes the column with the matching name, nine columns
                       // in all, copied one to one with no conversion.
                       ConteudoArquivo = entity.CONTEUDO_ARQUIVO,
                       DataHoraFim = entity.DATA_HORA_FIM,
                       DataHoraInicio = entity.DATA_HORA_INICIO,
                       IdLjvLoteBancoLojaArquivo = entity.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO,
                       IdLoja = entity.ID_LOJA,
                       IdTerminal = entity.ID_TERMINAL,
                       IndicaBancoCompleto = entity.INDICA_BANCO_COMPLETO,
                       NumeroLoteAtual = entity.NUMERO_LOTE_ATUAL,
                       StatusProcesso = entity.STATUS_PROCESSO,
                   };
        }
    }
}
