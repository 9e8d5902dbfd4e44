/*
 * Looks up store bank-batch records and four related record types by primary key, and builds
 * filtered queries over the LJV_LOTE_BANCO_LOJA table. Each by-key method puts one equality
 * condition (field, "==", value) into an EntitySearch list. It serializes that list to a string
 * and passes it to the matching NoAssociations search method, then returns the first result or
 * null. The search methods deserialize the string and rewrite the conditions through
 * AdjustExcludedFilters and ReplaceFieldToFilterDataKey. They then build a parameterized string
 * filter, optionally AND a JSON-derived filter onto it, and project the rows into LjvLoteBancoLoja
 * objects. The queries are returned unexecuted, so the database is hit only when the caller
 * enumerates them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Web;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server; 
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;
using Beltaro.Federado.BM;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System.Transactions;

namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{    
    public partial class LjvLoteCargaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns the LjvLoteBancoLoja whose IdLoteBancoLoja equals the given id, or null when no
        /// row matches. For example, id 42 builds a single search with the expressions field
        /// IdLoteBancoLoja, oper "==" and value 42.
        /// </summary>
        [Ignore()]
        public LjvLoteBancoLoja GetLjvLoteBancoLojaByKey(long idLoteBancoLoja)
        {
            List<EntitySearch> entitySearchs = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvLoteBancoLoja");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.field, nameof(LjvLoteBancoLoja.IdLoteBancoLoja)));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.oper, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.value, idLoteBancoLoja));
            entitySearchs.Add(entitySearch);
            // The condition is serialized because the search method accepts only the string form,
            // which it deserializes again before building the filter.
            string txtEntitySearchs = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
            // An empty JSON search means only the key condition applies; FirstOrDefault runs the
            // query and yields null on no match.
            return GetLjvLoteBancoLojaByEntitySearchNoAssociations(txtEntitySearchs, "").Select(r => r).FirstOrDefault();
        }
 
        /// <summary>
        /// Same key lookup pattern as above, keyed by a Guid and delegated to the
        /// LjvLoteBancoLojaArquivo search method.
        /// </summary>
        [Ignore()]
        public LjvLoteBancoLojaArquivo GetLjvLoteBancoLojaArquivoByKey(System.Guid idLjvLoteBancoLojaArquivo)
        {
            List<EntitySearch> entitySearchs = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvLoteBancoLojaArquivo");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.field, nameof(LjvLoteBancoLojaArquivo.IdLjvLoteBancoLojaArquivo)));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.oper, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.value, idLjvLoteBancoLojaArquivo));
            entitySearchs.Add(entitySearch);
            string txtEntitySearchs = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
            return GetLjvLoteBancoLojaArquivoByEntitySearchNoAssociations(txtEntitySearchs, "").Select(r => r).FirstOrDefault();
        }
 
        /// <summary>
        /// Same key lookup pattern, keyed by an int and delegated to the LjvLoteBancoLojaConfig
        /// search method.
        /// </summary>
        [Ignore()]
        public LjvLoteBancoLojaConfig GetLjvLoteBancoLojaConfigByKey(int idLjvLoteBancoLojaConfig)
        {
            List<EntitySearch> entitySearchs = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvLoteBancoLojaConfig");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.field, nameof(LjvLoteBancoLojaConfig.IdLjvLoteBancoLojaConfig)));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.oper, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.value, idLjvLoteBancoLojaConfig));
            entitySearchs.Add(entitySearch);
            string txtEntitySearchs = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
            return GetLjvLoteBancoLojaConfigByEntitySearchNoAssociations(txtEntitySearchs, "").Select(r => r).FirstOrDefault();
        }
 
        /// <summary>
        /// Same key lookup pattern, keyed by a Guid and delegated to the
        /// LjvLoteBancoLojaArquivoStep search method.
        /// </summary>
        [Ignore()]
        public LjvLoteBancoLojaArquivoStep GetLjvLoteBancoLojaArquivoStepByKey(System.Guid idLjvLoteBancoLojaArquivoStep)
        {
            List<EntitySearch> entitySearchs = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvLoteBancoLojaArquivoStep");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.field, nameof(LjvLoteBancoLojaArquivoStep.IdLjvLoteBancoLojaArquivoStep)));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.oper, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.value, idLjvLoteBancoLojaArquivoStep));
            entitySearchs.Add(entitySearch);
            string txtEntitySearchs = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
            return GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(txtEntitySearchs, "").Select(r => r).FirstOrDefault();
        }
 
        /// <summary>
        /// Same key lookup pattern, keyed by a Guid and delegated to the LjvLoteBancoLojaUpload
        /// search method.
        /// </summary>
        [Ignore()]
        public LjvLoteBancoLojaUpload GetLjvLoteBancoLojaUploadByKey(System.Guid idLjvLoteBancoLojaUpload)
        {
            List<EntitySearch> entitySearchs = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LjvLoteBancoLojaUpload");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.field, nameof(LjvLoteBancoLojaUpload.IdLjvLoteBancoLojaUpload)));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.oper, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.value, idLjvLoteBancoLojaUpload));
            entitySearchs.Add(entitySearch);
            string txtEntitySearchs = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
            return GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(txtEntitySearchs, "").Select(r => r).FirstOrDefault();
        }
 
        /// <summary>
        /// Builds a filtered, projected query over LJV_LOTE_BANCO_LOJA from a serialized condition
        /// list plus an optional JSON expression; its steps match the NoAssociations variant below.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string means no structured conditions, so only the JSON filter or
            // the "true" fallback can apply.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The list is adjusted against the service's GetExcludedFilters() before the data-key
            // rewrite, and the rewritten list is the one turned into the filter.
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());            
            List<EntitySearch> entitySearchesDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLoteBancoLoja), true);            
            // Fills entityFilter by reference and appends an ObjectParameter for each value, so
            // the filter text and the parameter list must stay paired; "it" is the row alias the
            // filter text uses.
            DbContextExtensions.GetEntityQueryExpression(entitySearchesDataKey, ref entityFilter, parameters, "", "it", 0);            
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // The JSON expression is translated against the EDM context and may add its own
                // parameters to the same list, so both parts share one parameter array.
                string jsonToEntity = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);
                // The JSON part is joined with " And " only when a structured filter already
                // exists. For example, "A" plus "B" becomes "A And B", while an empty structured
                // filter leaves just "B".
                if (!String.IsNullOrEmpty(jsonToEntity))
                    entityFilter += (string.IsNullOrEmpty(entityFilter) ? "" : " And ") + jsonToEntity;
            }
            // With no conditions at all, the predicate "true" keeps the Where call valid and
            // matches every row.
            if (string.IsNullOrEmpty(entityFilter)) 
                entityFilter = "true";

            // Parameters are copied into an array here, so anything added to the list afterwards
            // would not reach the query.
            var dbResult = this.DbContext.LJV_LOTE_BANCO_LOJA.Where(entityFilter, parameters.ToArray());
            // Each column is cast to the property's type, with nullable key filters kept nullable,
            // and the projection is translated into the database query rather than run in memory.
            var entityResult = dbResult.Select(entity0 => new LjvLoteBancoLoja()  
			{ 
				 DataHoraRegistro = (System.DateTime)(entity0.DATA_HORA_REGISTRO),
				 FiltroChaveGuid1 = (System.Guid?)(entity0.FILTRO_CHAVE_GUID1),
				 FiltroChaveGuid2 = (System.Guid?)(entity0.FILTRO_CHAVE_GUID2),
				 FiltroChaveGuid3 = (System.Guid?)(entity0.FILTRO_CHAVE_GUID3),
				 FiltroChaveInt1 = (System.Int64?)(entity0.FILTRO_CHAVE_INT1),
				 FiltroChaveInt2 = (System.Int64?)(entity0.FILTRO_CHAVE_INT2),
				 FiltroChaveInt3 = (System.Int64?)(entity0.FILTRO_CHAVE_INT3),
				 IdLoteBancoLoja = (System.Int64)(entity0.ID_LOTE_BANCO_LOJA),
				 LxTipoOperacao = (System.Byte)(entity0.LX_TIPO_OPERACAO),
				 NumeroLote = (System.Int32)(entity0.NUMERO_LOTE),
				 Tabela = (System.String)(entity0.TABELA),
			});
            // Deferred result: filtering and projection happen when the caller enumerates it, so a
            // caller's further operators become part of the same query.
            return entityResult;
        }
 
        /// <summary>
        /// Used by GetLjvLoteBancoLojaByKey. As shown, it performs the same steps and projection as
        /// GetLjvLoteBancoLojaByEntitySearch.
        /// </summary>
        [Ignore()]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // Null or empty input yields an empty condition list rather than a deserialization
            // call.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Exclusion adjustment precedes the data-key rewrite, as in the method above.
            EntitySearch.AdjustExcludedFilters(entitySearches, GetExcludedFilters());
            List<EntitySearch> entitySearchesDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(LjvLoteBancoLoja), true);            
            // Produces the parameterized filter text for the rewritten conditions, using "it" as
            // the row alias.
            DbContextExtensions.GetEntityQueryExpression(entitySearchesDataKey, ref entityFilter, parameters, "", "it", 0);
            if (!String.IsNullOrEmpty(jEntitySearch))
            {
                // Optional JSON conditions are translated into the same filter syntax and add to
                // the shared parameter list.
                string jsonToEntity = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);
                if (!String.IsNullOrEmpty(jsonToEntity))
                    entityFilter += (string.IsNullOrEmpty(entityFilter) ? "" : " And ") + jsonToEntity;
            }
            // The "true" fallback means an empty search returns all rows of the table, not none.
            if (string.IsNullOrEmpty(entityFilter)) 
                entityFilter = "true";

            // The string predicate and its parameters are applied to the table set before
            // projection.
            var dbResult = this.DbContext.LJV_LOTE_BANCO_LOJA.Where(entityFilter, parameters.ToArray());
            var entityResult = dbResult.Select(entity0 => new LjvLoteBancoLoja()  
			{ 
				 DataHoraRegistro = (System.DateTime)(entity0.DATA_HORA_REGISTRO),
				 FiltroChaveGuid1 = (System.Guid?)(entity0.FILTRO_CHAVE_GUID1),
				 FiltroChaveGuid2 = (System.Guid?)(entity0.FILTRO_CHAVE_GUID2),
				 FiltroChaveGuid3 = (System.Guid?)(entity0.FILTRO_CHAVE_GUID3),
				 FiltroChaveInt1 = (System.Int64?)(entity0.FILTRO_CHAVE_INT1),
				 FiltroChaveInt2 = (System.Int64?)(entity0.FILTRO_CHAVE_INT2),
				 FiltroChaveInt3 = (System.Int64?)(entity0.FILTRO_CHAVE_INT3),
				 IdLoteBancoLoja = (System.Int64)(entity0.ID_LOTE_BANCO_LOJA),
				 LxTipoOperacao = (System.Byte)(entity0.LX_TIPO_OPERACAO),
				 NumeroLote = (System.Int32)(entity0.NUMERO_LOTE),
				 Tabela = (System.String)(entity0.TABELA),
			});
            // Returned as an unexecuted query, so the key lookups' FirstOrDefault is what triggers
            // the database call.
            return entityResult;
        }
    }
}
