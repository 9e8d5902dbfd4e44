/*
 * Exposes lookups over store-loading entities as a partial domain service, with XML-comment
 * warning 1591 switched off for the class and restored after it. Each ByKey method builds a
 * one-element list of EntitySearch filters, serializes it to a string and passes it to the
 * matching ByEntitySearchNoAssociations method, returning the first row or null. The
 * LjvLoteBancoLojaConfig search methods turn the deserialized filters, plus an optional second
 * filter string, into an Entity SQL predicate over the LJV_LOTE_BANCO_LOJA_CONFIG set and project
 * each row into the LjvLoteBancoLojaConfig type with a hand-built expression tree. The
 * DatabaseResult, StatusResult and DownloadFileResult search methods deserialize their input and
 * hand back a new empty list.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Reflection;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using System.Collections;
    using System.Transactions;
    using System.Data.SqlClient;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    
    
    /// <summary>
    /// The 'ProcessorOverviewMobileDatabaseDomainContext' domain service.
    /// </summary>
    public partial class MobileDatabaseDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Finds a DownloadFileResult by its Resultado flag. The search goes to
        /// GetDownloadFileResultByEntitySearchNoAssociations, which in this class always yields an
        /// empty list, so FirstOrDefault returns null for both true and false.
        /// </summary>
        [Ignore]
        public DownloadFileResult GetDownloadFileResultByKey(bool resultado)
        {
            // The key is a single EntitySearch whose expressions run as a Field, Operator, Value
            // triple, describing the condition Resultado == resultado. It is serialized because
            // the search methods accept only a string.
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch entityKey = new EntitySearch("DownloadFileResult");
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Resultado"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, resultado));
            entitySearch.Add(entityKey);
            // The receiving method turns this string back into a List<EntitySearch> with
            // StringToObject, so both sides must use the same SerializationManager format.
            var key = entitySearch.SerializationManager().ObjectToString();
            // FirstOrDefault yields null when nothing matches. If several rows match, the first in
            // query order wins, because nothing here checks that the key is unique.
            var entity = GetDownloadFileResultByEntitySearchNoAssociations(key).Select(r => r).FirstOrDefault();
            return entity;
        }

        /// <summary>
        /// Same key pattern on the long IdLoteBancoLoja field. The result is whatever
        /// GetLjvLoteBancoLojaByEntitySearchNoAssociations returns first, or null.
        /// </summary>
        [Ignore]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch entityKey = new EntitySearch("LjvLoteBancoLoja");
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoteBancoLoja"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoteBancoLoja));
            entitySearch.Add(entityKey);
            var key = entitySearch.SerializationManager().ObjectToString();
            var entity = GetLjvLoteBancoLojaByEntitySearchNoAssociations(key).Select(r => r).FirstOrDefault();
            return entity;
        }

        /// <summary>
        /// Builds a Guid-valued IdLjvLoteBancoLojaArquivoStep == value search and takes the first
        /// match or null.
        /// </summary>
        [Ignore]
        public LjvLoteBancoLojaArquivoStep GetLjvLoteBancoLojaArquivoStepByKey(System.Guid idLjvLoteBancoLojaArquivoStep)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch entityKey = new EntitySearch("LjvLoteBancoLojaArquivoStep");
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLjvLoteBancoLojaArquivoStep"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLjvLoteBancoLojaArquivoStep));
            entitySearch.Add(entityKey);
            var key = entitySearch.SerializationManager().ObjectToString();
            var entity = GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(key).Select(r => r).FirstOrDefault();
            return entity;
        }

        /// <summary>
        /// Looks up an UploadFileResult by its boolean Resultado field, so at most two distinct
        /// keys (true and false) exist.
        /// </summary>
        [Ignore]
        public UploadFileResult GetUploadFileResultByKey(bool resultado)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch entityKey = new EntitySearch("UploadFileResult");
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Resultado"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, resultado));
            entitySearch.Add(entityKey);
            var key = entitySearch.SerializationManager().ObjectToString();
            var entity = GetUploadFileResultByEntitySearchNoAssociations(key).Select(r => r).FirstOrDefault();
            return entity;
        }

        /// <summary>
        /// Looks up an UploadFile by its RequestId Guid through the shared serialize-then-search
        /// path.
        /// </summary>
        [Ignore]
        public UploadFile GetUploadFileByKey(System.Guid requestId)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch entityKey = new EntitySearch("UploadFile");
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "RequestId"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, requestId));
            entitySearch.Add(entityKey);
            var key = entitySearch.SerializationManager().ObjectToString();
            var entity = GetUploadFileByEntitySearchNoAssociations(key).Select(r => r).FirstOrDefault();
            return entity;
        }

        /// <summary>
        /// Looks up an LjvLoteBancoLojaUpload by its Guid identifier, returning null when the
        /// search yields no row.
        /// </summary>
        [Ignore]
		public LjvLoteBancoLojaUpload GetLjvLoteBancoLojaUploadByKey(System.Guid idLjvLoteBancoLojaUpload)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch entityKey = new EntitySearch("LjvLoteBancoLojaUpload");
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLjvLoteBancoLojaUpload"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLjvLoteBancoLojaUpload));
            entitySearch.Add(entityKey);
            var key = entitySearch.SerializationManager().ObjectToString();
            var entity = GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(key).Select(r => r).FirstOrDefault();
            return entity;
        }

        /// <summary>
        /// Looks up ParametersGetFiles by the int IdTerminal field, using the single-clause key
        /// pattern.
        /// </summary>
        [Ignore]
        public ParametersGetFiles GetParametersGetFilesByKey(int idTerminal)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch entityKey = new EntitySearch("ParametersGetFiles");
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdTerminal"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idTerminal));
            entitySearch.Add(entityKey);
            var key = entitySearch.SerializationManager().ObjectToString();
            var entity = GetParametersGetFilesByEntitySearchNoAssociations(key).Select(r => r).FirstOrDefault();
            return entity;
        }

        /// <summary>
        /// Looks up DatabaseParameters by the int IdLoja field, using the single-clause key
        /// pattern.
        /// </summary>
        [Ignore]
        public DatabaseParameters GetDatabaseParametersByKey(int idLoja)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch entityKey = new EntitySearch("DatabaseParameters");
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdLoja"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idLoja));
            entitySearch.Add(entityKey);
            var key = entitySearch.SerializationManager().ObjectToString();
            var entity = GetDatabaseParametersByEntitySearchNoAssociations(key).Select(r => r).FirstOrDefault();
            return entity;
        }

        /// <summary>
        /// Composite key of four ints: each field adds its own Field, Operator, Value triple, and
        /// the triples are joined by ConcatOperator entries.
        /// </summary>
        [Ignore]
        public ApplicationVersion GetApplicationVersionByKey(int major, int minor, int revision, int build)
        {
            List<EntitySearch> entitySearch = new List<EntitySearch>();
            EntitySearch entityKey = new EntitySearch("ApplicationVersion");
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Major"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, major));
            // The "&&" entries chain the clauses. For major 1, minor 2, revision 0 and build 15,
            // the search describes Major == 1 && Minor == 2 && Revision == 0 && Build == 15, so
            // all four parts must match.
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConcatOperator, "&&"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Minor"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, minor));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConcatOperator, "&&"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Revision"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, revision));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConcatOperator, "&&"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "Build"));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entityKey.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, build));
            entitySearch.Add(entityKey);
            var key = entitySearch.SerializationManager().ObjectToString();
            var entity = GetApplicationVersionByEntitySearchNoAssociations(key).Select(r => r).FirstOrDefault();
            return entity;
        }
        
        /// <summary>
        /// A null or empty search string becomes an empty filter list, and any other string is
        /// deserialized, so a malformed string surfaces as a deserializer error. The returned
        /// sequence is a new empty list whatever the filter.
        /// </summary>
        [Ignore]
        public IEnumerable<DatabaseResult> GetDatabaseResultByEntitySearch(String serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                   new List<EntitySearch>() :
                   serializedEntitySearch.SerializationManager().StringToObject<List<EntitySearch>>();
            IEnumerable<DatabaseResult> queryable = new List<DatabaseResult>();
            return queryable;
        }

        /// <summary>
        /// Same behaviour as GetDatabaseResultByEntitySearch: the input is deserialized, and the
        /// caller always receives zero DatabaseResult items.
        /// </summary>
        [Ignore]
        public IEnumerable<DatabaseResult> GetDatabaseResultByEntitySearchNoAssociations(String serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                   new List<EntitySearch>() :
                   serializedEntitySearch.SerializationManager().StringToObject<List<EntitySearch>>();
            IEnumerable<DatabaseResult> queryable = new List<DatabaseResult>();
            return queryable;
        }

        /// <summary>
        /// Produces a deferred query of LjvLoteBancoLojaConfig rows. The query text and its
        /// parameters are built from the filters, applied to the entity set, and projected to the
        /// DTO. Nothing touches the database until the caller enumerates the result.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearch(String serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                   new List<EntitySearch>() :
                   serializedEntitySearch.SerializationManager().StringToObject<List<EntitySearch>>();
            // The Entity SQL predicate text is built up in query. Filter values are collected as
            // ObjectParameter entries that the Where call receives alongside the text.
            string query = string.Empty;
            var queryParam = new List<ObjectParameter>();
			
            // Excluded filters are adjusted first, so the field replacement and query generation
            // below work on the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // Maps the filter fields against the LjvLoteBancoLojaConfig type before any Entity SQL
            // is generated.
            var entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLojaConfig), true);
            // "it" is the Entity SQL alias for the current row that ObjectQuery.Where expects, so
            // the generated clauses must reference fields through it.
            entitySearchNew.GetEntityQueryExpression(ref query, queryParam, "", "it", 0);
            // The optional second filter is converted with the EDM context and writes into the
            // same queryParam list, so both filters share one parameter set.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jQuery = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, queryParam);
                // Joins the two predicates: with A from the EntitySearch and B from the second
                // filter, the result is "A And B". If A is empty, it is just B.
                if (!jQuery.IsNullOrEmpty())
                    query += (string.IsNullOrEmpty(query)) ? jQuery : " And " + jQuery;
            }
            // With no filters at all, "true" keeps the Where call valid and returns every row.
            if (string.IsNullOrEmpty(query))
                query = "true";

            // Applies the text predicate and its parameters to the entity set. The result is still
            // an unexecuted query.
            var queryable = this.DbContext.LJV_LOTE_BANCO_LOJA_CONFIG.Where(query, queryParam.ToArray());
            // The lambda parameter that stands for one LJV_LOTE_BANCO_LOJA_CONFIG row in the
            // projection below.
            var entity0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG), "entity0");
            // Equivalent to entity0 => new LjvLoteBancoLojaConfig { DataHoraUltimoLote =
            // DATA_HORA_ULTIMO_LOTE, IdLjvLoteBancoLojaConfig = ID_LJV_LOTE_BANCO_LOJA_CONFIG,
            // NumeroLoteAtual = NUMERO_LOTE_ATUAL, TimeoutAtualizacao = TIMEOUT_ATUALIZACAO }.
            // Setters are found by exact name and parameter type, so renaming or retyping a DTO
            // property makes GetMethod return null and Bind throw when this method runs.
            var lambda = System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG, LjvLoteBancoLojaConfig>>(System.Linq.Expressions.Expression.MemberInit( System.Linq.Expressions.Expression.New(typeof(LjvLoteBancoLojaConfig)) , ( new System.Linq.Expressions.MemberBinding[]{System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLojaConfig).GetMethod("set_DataHoraUltimoLote", new System.Type[]{typeof(System.DateTime)}) , System.Linq.Expressions.Expression.Property(entity0,typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG).GetProperty("DATA_HORA_ULTIMO_LOTE", (BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance)))),System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLojaConfig).GetMethod("set_IdLjvLoteBancoLojaConfig", new System.Type[]{typeof(System.Int32)}) , System.Linq.Expressions.Expression.Property(entity0,typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG).GetProperty("ID_LJV_LOTE_BANCO_LOJA_CONFIG", (BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance)))),System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLojaConfig).GetMethod("set_NumeroLoteAtual", new System.Type[]{typeof(System.Int32)}) , System.Linq.Expressions.Expression.Property(entity0,typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG).GetProperty("NUMERO_LOTE_ATUAL", (BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance)))),System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLojaConfig).GetMethod("set_TimeoutAtualizacao", new System.Type[]{typeof(System.Int32)}) , System.Linq.Expressions.Expression.Property(entity0,typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG).GetProperty("TIMEOUT_ATUALIZACAO", (BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance))))}) ) , new System.Linq.Expressions.ParameterExpression[]{entity0});
            // Queryable.Select composes the projection onto the filtered query, so it stays an
            // expression the provider translates rather than code run in memory. Callers can still
            // add operators such as FirstOrDefault.
            var mergedQuery = System.Linq.Queryable.Select(queryable, lambda);
            return mergedQuery;
        }

        /// <summary>
        /// Consulta um registro do tipo 'LjvLoteBancoLojaConfig' com as propriedades utilizadas em chave estrangeira.
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch</param>
        /// <param name="jEntitySearch">JEntitySearch</param>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaConfig> GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(String serializedEntitySearch, string jEntitySearch = "")
        {
            // Same pipeline as GetLjvLoteBancoLojaConfigByEntitySearch, step for step, so a change
            // to the filtering or the projection has to be made in both methods.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                   new List<EntitySearch>() :
                   serializedEntitySearch.SerializationManager().StringToObject<List<EntitySearch>>();
            string query = string.Empty;
            var queryParam = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            var entitySearchNew = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLojaConfig), true);
            // Uses the same "it" alias so the generated clauses line up with ObjectQuery.Where.
            entitySearchNew.GetEntityQueryExpression(ref query, queryParam, "", "it", 0);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var jQuery = Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, queryParam);
                if (!jQuery.IsNullOrEmpty())
                    query += (string.IsNullOrEmpty(query)) ? jQuery : " And " + jQuery;
            }
            // An empty predicate falls back to "true", which returns every configuration row.
            if (string.IsNullOrEmpty(query))
                query = "true";

            var queryable = this.DbContext.LJV_LOTE_BANCO_LOJA_CONFIG.Where(query, queryParam.ToArray());
            var entity0 = System.Linq.Expressions.Expression.Parameter(typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG), "entity0");
            // Maps the same four columns, binding only scalar values into the DTO.
            var lambda = System.Linq.Expressions.Expression.Lambda<System.Func<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG, LjvLoteBancoLojaConfig>>(System.Linq.Expressions.Expression.MemberInit( System.Linq.Expressions.Expression.New(typeof(LjvLoteBancoLojaConfig)) , ( new System.Linq.Expressions.MemberBinding[]{System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLojaConfig).GetMethod("set_DataHoraUltimoLote", new System.Type[]{typeof(System.DateTime)}) , System.Linq.Expressions.Expression.Property(entity0,typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG).GetProperty("DATA_HORA_ULTIMO_LOTE", (BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance)))),System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLojaConfig).GetMethod("set_IdLjvLoteBancoLojaConfig", new System.Type[]{typeof(System.Int32)}) , System.Linq.Expressions.Expression.Property(entity0,typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG).GetProperty("ID_LJV_LOTE_BANCO_LOJA_CONFIG", (BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance)))),System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLojaConfig).GetMethod("set_NumeroLoteAtual", new System.Type[]{typeof(System.Int32)}) , System.Linq.Expressions.Expression.Property(entity0,typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG).GetProperty("NUMERO_LOTE_ATUAL", (BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance)))),System.Linq.Expressions.Expression.Bind(typeof(LjvLoteBancoLojaConfig).GetMethod("set_TimeoutAtualizacao", new System.Type[]{typeof(System.Int32)}) , System.Linq.Expressions.Expression.Property(entity0,typeof(Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_CONFIG).GetProperty("TIMEOUT_ATUALIZACAO", (BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance))))}) ) , new System.Linq.Expressions.ParameterExpression[]{entity0});
            // Returned as a deferred IQueryable; the ByKey-style callers take FirstOrDefault on
            // it.
            var mergedQuery = System.Linq.Queryable.Select(queryable, lambda);
            return mergedQuery;
        }
        
        /// <summary>
        /// Deserializes the filter string, or uses an empty list for null or empty input, and
        /// returns a new empty StatusResult list.
        /// </summary>
        [Ignore]
        public IEnumerable<StatusResult> GetStatusResultByEntitySearch(String serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                   new List<EntitySearch>() :
                   serializedEntitySearch.SerializationManager().StringToObject<List<EntitySearch>>();
            IEnumerable<StatusResult> queryable = new List<StatusResult>();
            return queryable;
        }

        /// <summary>
        /// Same as GetStatusResultByEntitySearch: the caller receives zero StatusResult items
        /// regardless of the search.
        /// </summary>
        [Ignore]
        public IEnumerable<StatusResult> GetStatusResultByEntitySearchNoAssociations(String serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                   new List<EntitySearch>() :
                   serializedEntitySearch.SerializationManager().StringToObject<List<EntitySearch>>();
            IEnumerable<StatusResult> queryable = new List<StatusResult>();
            return queryable;
        }

        /// <summary>
        /// Deserializes the search and returns an empty DownloadFileResult list, so enumerating it
        /// yields nothing.
        /// </summary>
        [Ignore]
        public IEnumerable<DownloadFileResult> GetDownloadFileResultByEntitySearch(String serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                   new List<EntitySearch>() :
                   serializedEntitySearch.SerializationManager().StringToObject<List<EntitySearch>>();
            IEnumerable<DownloadFileResult> queryable = new List<DownloadFileResult>();
            return queryable;
        }

        /// <summary>
        /// This is the search behind GetDownloadFileResultByKey. Because it returns an empty list,
        /// that lookup's FirstOrDefault always gives null.
        /// </summary>
        [Ignore]
        public IEnumerable<DownloadFileResult> GetDownloadFileResultByEntitySearchNoAssociations(String serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                   new List<EntitySearch>() :
                   serializedEntitySearch.SerializationManager().StringToObject<List<EntitySearch>>();
            IEnumerable<DownloadFileResult> queryable = new List<DownloadFileResult>();
            return queryable;
        }

    }
}
#pragma warning restore 1591
