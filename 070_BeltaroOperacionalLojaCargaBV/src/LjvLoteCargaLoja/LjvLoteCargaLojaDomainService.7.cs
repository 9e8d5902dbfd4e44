/*
 * Builds filtered Entity Framework queries over store batch records and their upload rows for
 * callers of the domain service. Each method turns a serialized list of search conditions into an
 * Entity SQL predicate with bound parameters. Before that, it drops the service's excluded filters
 * and maps field names onto the target entity type. Two of the methods can also append a
 * JSON-style expression joined with And. The results are then projected into DTOs, paged, or
 * counted.
 */
using Beltaro.Tools;
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    public partial class LjvLoteCargaLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this method from being exposed as a domain operation by the
        /// domain service framework.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLojaUpload> GetLjvLoteBancoLojaUploadByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string yields an empty condition list, so the query then matches
            // every row.
            List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> searchFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLojaUpload), true);
            // Writes the predicate into entityFilter and appends its values to parameters; "it" is
            // the Entity SQL alias for the row, which the Where string must reference.
            DbContextExtensions.GetEntityQueryExpression(searchFields, ref entityFilter, parameters, "", "it", 0);

            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                // The JSON expression shares the same parameters list, so its parameters are added
                // alongside the ones produced from the serialized search.
                string jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // Example: a search filter X and a JSON filter Y combine as "X And Y"; with no
                // search filter the result is just "Y".
                if (!ObjectExtension.IsNullOrEmpty(jFilter))
                    entityFilter = string.Concat(entityFilter, ObjectExtension.IsNullOrEmpty(entityFilter) ? "" : " And ", jFilter);
            }
            // Where needs a non-empty Entity SQL predicate, so "true" is used when there are no
            // conditions at all.
            if (ObjectExtension.IsNullOrEmpty(entityFilter))
                entityFilter = "true";

            // The anonymous pair carries the row together with its LJV_TERMINAL navigation, so
            // IdTerminal is read from the related terminal entity; nothing runs until the caller
            // enumerates the returned query.
            var result = DbContext.LJV_LOTE_BANCO_LOJA_UPLOAD.Where(entityFilter, parameters.ToArray()).Select(_entity0 =>  new  {_entity0,  _entity0Al1 = _entity0.LJV_TERMINAL}).Select(_entity0 =>  new LjvLoteBancoLojaUpload() {ConteudoArquivo = _entity0._entity0.CONTEUDO_ARQUIVO,DataHoraRegistro = _entity0._entity0.DATA_HORA_REGISTRO,DataHoraUpload = _entity0._entity0.DATA_HORA_UPLOAD,ErroUpload = _entity0._entity0.ERRO_UPLOAD,IdAplicativo = _entity0._entity0.ID_APLICATIVO,IdLjvLoteBancoLojaUpload = _entity0._entity0.ID_LJV_LOTE_BANCO_LOJA_UPLOAD,IdTerminal = _entity0._entity0Al1.ID_TERMINAL,LxTipoArquivo = _entity0._entity0.LX_TIPO_ARQUIVO,StatusProcesso = _entity0._entity0.STATUS_PROCESSO,TamanhoAtualArquivo = _entity0._entity0.TAMANHO_ATUAL_ARQUIVO,TamanhoTotalArquivo = _entity0._entity0.TAMANHO_TOTAL_ARQUIVO});
            return result;
        }
        
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetPagedLjvLoteBancoLoja(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> searchFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(searchFields, ref entityFilter, parameters, "", "it", 0);

            if (!ObjectExtension.IsNullOrEmpty(jEntitySearch))
            {
                string jFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!ObjectExtension.IsNullOrEmpty(jFilter))
                    entityFilter = string.Concat(entityFilter, ObjectExtension.IsNullOrEmpty(entityFilter) ? "" : " And ", jFilter);
            }
            if (ObjectExtension.IsNullOrEmpty(entityFilter))
                entityFilter = "true";

            // Ordering by ID_LOTE_BANCO_LOJA must come before Skip and Take, since LINQ to
            // Entities only pages an ordered query and the order keeps pages stable; e.g. skip 20,
            // take 10 returns rows 21 to 30 by ID.
            var result = DbContext.LJV_LOTE_BANCO_LOJA.Where(entityFilter, parameters.ToArray()).OrderBy(entity0 => entity0.ID_LOTE_BANCO_LOJA).Select(_entity0 =>  new LjvLoteBancoLoja() {DataHoraRegistro = _entity0.DATA_HORA_REGISTRO,FiltroChaveGuid1 = _entity0.FILTRO_CHAVE_GUID1,FiltroChaveGuid2 = _entity0.FILTRO_CHAVE_GUID2,FiltroChaveGuid3 = _entity0.FILTRO_CHAVE_GUID3,FiltroChaveInt1 = _entity0.FILTRO_CHAVE_INT1,FiltroChaveInt2 = _entity0.FILTRO_CHAVE_INT2,FiltroChaveInt3 = _entity0.FILTRO_CHAVE_INT3,IdLoteBancoLoja = _entity0.ID_LOTE_BANCO_LOJA,LxTipoOperacao = _entity0.LX_TIPO_OPERACAO,NumeroLote = _entity0.NUMERO_LOTE,Tabela = _entity0.TABELA}).Skip(skip).Take(take);
            return result;
        }
        
        /// <summary>
        /// Takes no JSON expression, so its filter is built from the serialized conditions alone.
        /// </summary>
        [Ignore]
        public int GetLjvLoteBancoLojaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityFilter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            List<EntitySearch> searchFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvLoteBancoLoja), true);
            DbContextExtensions.GetEntityQueryExpression(searchFields, ref entityFilter, parameters, "", "it", 0);

            if (ObjectExtension.IsNullOrEmpty(entityFilter))
                entityFilter = "true";

            // Projecting each row to the constant 1 means no columns are read; the count runs in
            // the database and executes immediately, unlike the two query methods above.
            var result = DbContext.LJV_LOTE_BANCO_LOJA.Where(entityFilter, parameters.ToArray()).Select(entity => 1).Count();
            return result;
        }
    }
}
