/*
 * Builds read queries that turn a serialized list of search criteria, plus an optional extra
 * filter string, into an Entity SQL predicate over LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP rows. Each row
 * comes back as a LjvLoteBancoLojaArquivoStep object that carries the id of its parent file. The
 * criteria list is adjusted against the service's excluded filters and mapped to filter data keys.
 * It is then rendered as predicate text, with matching ObjectParameter entries in one shared list.
 * The upload-related methods parse their input the same way but return new empty lists, and every
 * method here is marked [Ignore].
 */
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection.Emit;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Carga.BV;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.MobileDatabase {
    public partial class MobileDatabaseDomainService : DomainService,IDataServiceContext {

        ///<summary>
        ///Do not use this method. This method will be excluded from the service during the compilation.
        ///</summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // A null or empty serialized string gives an empty criteria list, so no criteria are
            // rendered and, through the "true" default below, every row matches.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var efSql = string.Empty;
            // This single list collects the parameters from both the criteria rendering and the
            // j-expression conversion, so the parameter names written into efSql stay matched to
            // the values passed to Where.
            var parameterList = new List<ObjectParameter>();
            // Runs on entitySearchList before the field mapping, so the mapping works on the
            // adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            // The mapping is done against the DTO type LjvLoteBancoLojaArquivoStep, not the entity
            // type the query runs on.
            var entitySearchWithFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLojaArquivoStep), true);
            // efSql is passed by ref and receives the predicate text built from the mapped
            // criteria, while parameterList receives its values.
            DbContextExtensions.GetEntityQueryExpression(entitySearchWithFilterDataKey, ref efSql, parameterList);
            if (!jEntitySearch.IsNullOrEmpty()) {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterList);
                // The " And " joiner is added only when criteria text already exists: efSql "A"
                // with jExpression "B" gives "A And B", and an empty efSql gives just "B".
                if (!jExpression.IsNullOrEmpty())
                    efSql += (efSql.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // With neither criteria nor a j-expression the text is still empty, so "true" gives
            // the string Where a predicate that keeps every row.
            if (efSql.IsNullOrEmpty()) {
                efSql = "true";
            }
            // The predicate text and the parameter array built above travel together, so they must
            // come from the same parameterList.
            IQueryable<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP> EntitySearchQuery = DbContext.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.Where(efSql, parameterList.ToArray());
            // Each row is paired with its LJV_LOTE_BANCO_LOJA_ARQUIVO navigation entity so the
            // parent's id can be read in the projection.
            var iQueryable = EntitySearchQuery.Select(entity0 => new {
                entity0, 
                entity0Al1 = entity0.LJV_LOTE_BANCO_LOJA_ARQUIVO
            });
            // IdLjvLoteBancoLojaArquivo is read from the parent entity, and the other fields come
            // from the step row. The query is still deferred when returned, so nothing runs
            // against the database until the caller enumerates it.
            var result = iQueryable.Select(transparentIdentifier => new LjvLoteBancoLojaArquivoStep{DataHoraFim = transparentIdentifier.entity0.DATA_HORA_FIM, DataHoraInicio = transparentIdentifier.entity0.DATA_HORA_INICIO, Descricao = transparentIdentifier.entity0.DESCRICAO, Error = transparentIdentifier.entity0.ERROR, IdLjvLoteBancoLojaArquivo = transparentIdentifier.entity0Al1.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO, IdLjvLoteBancoLojaArquivoStep = transparentIdentifier.entity0.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP, StatusProcesso = transparentIdentifier.entity0.STATUS_PROCESSO});
            return result;
        }

        ///<summary>
        ///Do not use this method. This method will be excluded from the service during the compilation.
        ///</summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaArquivoStep> GetLjvLoteBancoLojaArquivoStepByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // The body matches GetLjvLoteBancoLojaArquivoStepByEntitySearch step for step,
            // including the join to the parent file entity.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var efSql = string.Empty;
            var parameterList = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            var entitySearchWithFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvLoteBancoLojaArquivoStep), true);
            // Same ref-filled predicate text and shared parameter list as the associated variant.
            DbContextExtensions.GetEntityQueryExpression(entitySearchWithFilterDataKey, ref efSql, parameterList);
            if (!jEntitySearch.IsNullOrEmpty()) {
                var jExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameterList);
                if (!jExpression.IsNullOrEmpty())
                    efSql += (efSql.IsNullOrEmpty() ? "" : " And ") + jExpression;
            }
            // Same "true" default as above, so an empty search returns every step row.
            if (efSql.IsNullOrEmpty()) {
                efSql = "true";
            }
            IQueryable<Beltaro.Operacional.BM.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP> EntitySearchQuery = DbContext.LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP.Where(efSql, parameterList.ToArray());
            var iQueryable = EntitySearchQuery.Select(entity0 => new {
                entity0, 
                entity0Al1 = entity0.LJV_LOTE_BANCO_LOJA_ARQUIVO
            });
            // The projection is identical to the associated variant, parent id included, and stays
            // deferred until enumerated.
            var result = iQueryable.Select(transparentIdentifier => new LjvLoteBancoLojaArquivoStep{DataHoraFim = transparentIdentifier.entity0.DATA_HORA_FIM, DataHoraInicio = transparentIdentifier.entity0.DATA_HORA_INICIO, Descricao = transparentIdentifier.entity0.DESCRICAO, Error = transparentIdentifier.entity0.ERROR, IdLjvLoteBancoLojaArquivo = transparentIdentifier.entity0Al1.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO, IdLjvLoteBancoLojaArquivoStep = transparentIdentifier.entity0.ID_LJV_LOTE_BANCO_LOJA_ARQUIVO_STEP, StatusProcesso = transparentIdentifier.entity0.STATUS_PROCESSO});
            return result;
        }

        ///<summary>
        ///Do not use this method. This method will be excluded from the service during the compilation.
        ///</summary>
        [Ignore]
        public IEnumerable<UploadFileResult> GetUploadFileResultByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // The criteria list is parsed, but the returned value does not depend on it or on
            // jEntitySearch.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The result is a new empty list for any input.
            IEnumerable<UploadFileResult> entitySearchDataResult = new List<UploadFileResult>();
            return entitySearchDataResult;
        }

        ///<summary>
        ///Do not use this method. This method will be excluded from the service during the compilation.
        ///</summary>
        [Ignore]
        public IEnumerable<UploadFileResult> GetUploadFileResultByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Same shape as GetUploadFileResultByEntitySearch: the parsed criteria do not affect
            // the result.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<UploadFileResult> entitySearchDataResult = new List<UploadFileResult>();
            return entitySearchDataResult;
        }

        ///<summary>
        ///Do not use this method. This method will be excluded from the service during the compilation.
        ///</summary>
        [Ignore]
        public IEnumerable<UploadFile> GetUploadFileByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // The input is parsed, and then a new empty UploadFile list is returned whatever the
            // search strings hold.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<UploadFile> entitySearchDataResult = new List<UploadFile>();
            return entitySearchDataResult;
        }

        ///<summary>
        ///Do not use this method. This method will be excluded from the service during the compilation.
        ///</summary>
        [Ignore]
        public IEnumerable<UploadFile> GetUploadFileByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "") {
            // Same as GetUploadFileByEntitySearch: the result is always a new empty list.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<UploadFile> entitySearchDataResult = new List<UploadFile>();
            return entitySearchDataResult;
        }

        ///<summary>
        ///Do not use this method. This method will be excluded from the service during the compilation.
        ///</summary>
        [Ignore]
        public IEnumerable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearch(string serializedEntitySearch, string jEntitySearch = "") {
            // The input is parsed, and then a new empty LjvLoteBancoLojaUpload list is returned
            // regardless of either search string.
            var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            IEnumerable<LjvLoteBancoLojaUpload> entitySearchDataResult = new List<LjvLoteBancoLojaUpload>();
            return entitySearchDataResult;
        }
    }
}
